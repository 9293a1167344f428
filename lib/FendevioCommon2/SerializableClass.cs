/*
 * Base class that stores a settings object as UTF-8 XML with XmlSerializer. Load<T> reads a file
 * into a derived type, or makes a fresh instance when the file is missing or empty. It remembers
 * the path in FileName so a later Save writes back to the same file.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>設定オブジェクトを XML ファイルに保存・読み込みする基底クラス</summary>
    public class SerializableClass
    {
        private string fileName = "";

        public SerializableClass()
        {
        }

        /// <summary>保存先のファイル</summary>
        [XmlIgnore]
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        /// <summary>FileName から読み込む。ファイルがない・空のときは新しいオブジェクトを返す</summary>
        /// <param name="fileName_">ファイル</param>
        public static T Load<T>(string fileName_) where T : SerializableClass, new()
        {
            T ret = null;
            FileInfo fi = new FileInfo(fileName_);
            // A zero-length file is treated like a missing one and gives new T() instead of a
            // deserialization error. Malformed non-empty XML still throws.
            if (fi.Exists && fi.Length > 0)
            {
                using (StreamReader sr = new StreamReader(fileName_, Encoding.UTF8))
                {
                    ret = (T)new XmlSerializer(typeof(T)).Deserialize(sr);
                }
            }
            if (ret == null)
            {
                ret = new T();
            }
            // XmlIgnore keeps FileName out of the XML, so it is set here from the argument on
            // every load.
            ret.FileName = fileName_;
            return ret;
        }

        /// <summary>FileName に保存する(実際の型で書き出す)</summary>
        public void Save()
        {
            // Creates any missing folders first, so Save works for a path whose folder does not
            // exist yet.
            string dir = Path.GetDirectoryName(Path.GetFullPath(fileName));
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            // Serializing with GetType() writes the derived class's properties, not only this base
            // class's. The file is overwritten in UTF-8 without a BOM.
            XmlSerializer serializer = new XmlSerializer(GetType());
            using (StreamWriter sw = new StreamWriter(fileName, false, new UTF8Encoding(false)))
            {
                serializer.Serialize(sw, this);
            }
        }
    }
}
