/*
 * Holds the two persisted application settings, and checks a chosen culture before storing its
 * name as the display language.
 */
using System;
using System.Globalization;

namespace EDITORforLA.Setting
{
    /// <summary>
    /// アプリケーション設定（表示言語・デバイスパス）。XmlControl でユーザーのアプリケーションデータフォルダに保存する。
    /// </summary>
    public class AppSettings
    {
        /// <summary>
        /// 表示言語のカルチャー名（空はＯＳの言語）
        /// </summary>
        public string Language { get; set; }

        /// <summary>
        /// 製品のデバイスパス（空はＵＳＢ ＨＩＤ検索）
        /// </summary>
        public string DevicePath { get; set; }

        /// <summary>
        /// 表示言語を更新する
        /// </summary>
        /// <returns>成功時true</returns>
        public bool UpdateLanguage(CultureInfo cultureInfo)
        {
            try
            {
                // GetCultureInfo returns the canonical culture for the name, so the stored Name is
                // its normalized spelling. An unknown name throws CultureNotFoundException, which
                // is an ArgumentException, so the method returns false and Language keeps its old
                // value.
                Language = CultureInfo.GetCultureInfo(cultureInfo.Name).Name;
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }
    }
}
