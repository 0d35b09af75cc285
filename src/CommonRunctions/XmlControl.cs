/*
 * Saves objects as XML with XmlSerializer and reads them back from a stream, from a file path, or
 * from a per-type default file in the user's application data folder. The overloads funnel down:
 * the calls without a path build the default path, the path calls open a FileStream, and the
 * stream calls do the serializing. Only Load<T>() with no arguments turns a missing or unreadable
 * default file into a fresh new T.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace CommonRunctions
{
    /// <summary>
    /// ＸＭＬ（XmlSerializer）による保存・読込み
    /// </summary>
    public class XmlControl
    {
        /// <summary>
        /// 型ごとの既定の保存先（ユーザーのアプリケーションデータフォルダ）
        /// </summary>
        public static string GetDefaultPath(Type type)
        {
            // The file name is the type's short Name, so a type named SettingData maps to
            // SettingData.xml in a fixed subfolder.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
                                , "LADataEditor", type.Name + ".xml");
        }

        /// <summary>
        /// 既定の保存先に保存する
        /// </summary>
        public void Save<T>(T obj)
        {
            string path = GetDefaultPath(typeof(T));
            // The subfolder may not exist on the first save, and CreateDirectory does nothing if
            // it already does.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            Save(obj, path);
        }

        public void Save<T>(T obj, string path)
        {
            // FileMode.Create replaces any existing file, so a save overwrites the file rather
            // than appending to it.
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                Save(obj, stream);
            }
        }

        public void Save<T>(T obj, Stream stream)
        {
            new XmlSerializer(typeof(T)).Serialize(stream, obj);
        }

        /// <summary>
        /// 既定の保存先から読み込む。ないとき、読めないときは新しいインスタンス。
        /// </summary>
        public T Load<T>() where T : new()
        {
            try
            {
                return Load<T>(GetDefaultPath(typeof(T)));
            }
            catch (Exception ex) when (ex is IOException || ex is InvalidOperationException || ex is UnauthorizedAccessException)
            {
                // FileNotFoundException and DirectoryNotFoundException derive from IOException,
                // and XmlSerializer reports malformed or mismatched XML as
                // InvalidOperationException, so both a first run and a damaged file end here.
                return new T();
            }
        }

        /// <summary>
        /// 読み込む。型の違うファイルは InvalidOperationException。
        /// </summary>
        public T Load<T>(string path)
        {
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                return Load<T>(stream);
            }
        }

        public T Load<T>(Stream stream)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
        }
    }
}
