/*
 * Starts the editor: enables visual styles, applies the display language saved in the application
 * settings to the UI thread, then runs FrmMain as the main window.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using CommonRunctions;
using EDITORforLA.Setting;

namespace LADataEditor
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // 保存された表示言語を適用する
            AppSettings appSettings = new XmlControl().Load<AppSettings>();
            if (!string.IsNullOrEmpty(appSettings.Language))
            {
                // Set before FrmMain is constructed, so that its localized resources load in the
                // saved language.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(appSettings.Language);
            }

            Application.Run(new FrmMain());
        }
    }
}
