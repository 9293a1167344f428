/*
 * Keeps the mynumber settings file under CommonApplicationData in step with other products. Load
 * rereads the two folder paths into a fresh settings object, Save and SettingReset write them
 * back, and Save also adds or removes this process's DataLock entry, which LockDataDirectory reads
 * to tell whether another running process is using the data. Reads go through ReadDocument with
 * shared access and writes through UpdateDocument as one exclusive read-modify-write; both retry
 * on IOException. GetInstance hands out one instance per process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Xml;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.FendevioCipher
{
    /// <summary>
    /// マイナンバー専用の設定ファイル（全ての魔法陣製品で共有）の管理
    /// &lt;CommonApplicationData&gt;\魔法陣\MynumberConfig.setting
    /// &lt;Setting&gt;
    ///   &lt;DataDirectory&gt;…&lt;/DataDirectory&gt;
    ///   &lt;LogDirectory&gt;…&lt;/LogDirectory&gt;
    ///   &lt;DataLock Product="…" ProcessId="…" /&gt;  （マイナンバーデータを使用中の製品、0個以上）
    /// &lt;/Setting&gt;
    /// </summary>
    public class MynumberConfigManager
    {
        #region 定数

        private const string FOLDER_NAME = "魔法陣";
        private const string FILE_NAME = "MynumberConfig.setting";
        private const string ROOT_TAG = "Setting";
        private const string DATA_DIRECTORY_TAG = "DataDirectory";
        private const string LOG_DIRECTORY_TAG = "LogDirectory";
        private const string LOCK_TAG = "DataLock";
        private const string LOCK_PRODUCT_ATTR = "Product";
        private const string LOCK_PROCESS_ATTR = "ProcessId";

        /// <summary>他の製品が使用中の場合に読み書きを待つ回数と間隔</summary>
        private const int RETRY_COUNT = 20;
        /// <summary>
        /// With RETRY_COUNT 20 and RETRY_WAIT 100 ms, a locked file is tried 21 times with 20
        /// sleeps, about 2 seconds, before the IOException is rethrown.
        /// </summary>
        private const int RETRY_WAIT = 100;

        #endregion

        #region フィールド

        private static MynumberConfigManager instance = null;
        private static readonly object lockObject = new object();

        /// <summary>
        /// Load and SettingReset replace this object, so a reference taken from Setting before
        /// those calls keeps the old values.
        /// </summary>
        private MynumberConfigSettingClass setting = new MynumberConfigSettingClass();

        #endregion

        #region プロパティ

        /// <summary>設定値</summary>
        public MynumberConfigSettingClass Setting
        {
            get { return setting; }
        }

        /// <summary>使用中の製品</summary>
        public ProductType ProductType { get; set; }

        /// <summary>設定ファイルのフルパス</summary>
        public string GetfileName
        {
            get
            {
                return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), FOLDER_NAME), FILE_NAME);
            }
        }

        #endregion

        #region コンストラクタ

        private MynumberConfigManager()
        {
        }

        /// <summary>
        /// インスタンスを取得する
        /// </summary>
        public static MynumberConfigManager GetInstance()
        {
            lock (lockObject)
            {
                if (instance == null)
                {
                    instance = new MynumberConfigManager();
                }
                return instance;
            }
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 設定ファイルを読み込む（他の製品が変更している場合があるため毎回読み直す）
        /// 値が無い・空の項目は既定値
        /// </summary>
        public void Load()
        {
            // Starts from defaults and overwrites a path only when the file holds non-empty text,
            // so a missing file, a missing element or a blank element each leave that path at its
            // default.
            MynumberConfigSettingClass newSetting = new MynumberConfigSettingClass();
            XmlDocument doc = ReadDocument();
            if (doc != null)
            {
                string value = GetElementText(doc, DATA_DIRECTORY_TAG);
                if (value != "") newSetting.DataDirectory = value;
                value = GetElementText(doc, LOG_DIRECTORY_TAG);
                if (value != "") newSetting.LogDirectory = value;
            }
            // Assigned last, so an IOException from ReadDocument leaves the previous setting in
            // place.
            setting = newSetting;
        }

        /// <summary>
        /// 設定ファイルに書き込む
        /// </summary>
        /// <param name="isLock">true : この製品がマイナンバーデータを使用中として登録する, false : 登録を外す</param>
        public void Save(bool isLock)
        {
            UpdateDocument(delegate (XmlDocument doc)
            {
                SetElementText(doc, DATA_DIRECTORY_TAG, setting.DataDirectory);
                SetElementText(doc, LOG_DIRECTORY_TAG, setting.LogDirectory);

                // Entries are keyed by process id: this process's existing entry is removed before
                // a new one is optionally appended, so false unregisters and true re-registers
                // with the current ProductType.
                string processId = Process.GetCurrentProcess().Id.ToString();
                foreach (XmlElement element in doc.DocumentElement.SelectNodes(LOCK_TAG))
                {
                    if (element.GetAttribute(LOCK_PROCESS_ATTR) == processId)
                    {
                        doc.DocumentElement.RemoveChild(element);
                    }
                }
                if (isLock)
                {
                    XmlElement element = doc.CreateElement(LOCK_TAG);
                    element.SetAttribute(LOCK_PRODUCT_ATTR, ProductType.ToString());
                    element.SetAttribute(LOCK_PROCESS_ATTR, processId);
                    doc.DocumentElement.AppendChild(element);
                }
            });
        }

        /// <summary>
        /// 全ての設定を出荷状態に戻す
        /// </summary>
        public void SettingReset()
        {
            // Memory is reset first so that the delegate writes the default paths; DataLock
            // entries in the file are left as they are.
            setting = new MynumberConfigSettingClass();
            UpdateDocument(delegate (XmlDocument doc)
            {
                SetElementText(doc, DATA_DIRECTORY_TAG, setting.DataDirectory);
                SetElementText(doc, LOG_DIRECTORY_TAG, setting.LogDirectory);
            });
        }

        /// <summary>
        /// 他の魔法陣製品がマイナンバーデータを使用中（サインイン中）か
        /// </summary>
        public bool LockDataDirectory()
        {
            XmlDocument doc = ReadDocument();
            if (doc == null) return false;

            int currentId = Process.GetCurrentProcess().Id;
            foreach (XmlElement element in doc.DocumentElement.SelectNodes(LOCK_TAG))
            {
                int processId;
                // Entries whose ProcessId does not parse, and this process's own entry, are
                // skipped.
                if (!int.TryParse(element.GetAttribute(LOCK_PROCESS_ATTR), out processId) || processId == currentId)
                {
                    continue;
                }
                try
                {
                    // GetProcessById throws when no process has that id, and the catch treats this
                    // as a stale entry; with entries 1200 (gone) and 3400 (running), 1200 is
                    // skipped and 3400 returns true.
                    using (Process process = Process.GetProcessById(processId))
                    {
                        if (!process.HasExited) return true;
                    }
                }
                catch (Exception)
                {
                    // 終了済みの製品が残した登録は無視する
                }
            }
            return false;
        }

        #endregion

        #region 内部処理

        /// <summary>
        /// 設定ファイルを読む（無い・空・壊れている場合はnull）
        /// </summary>
        private XmlDocument ReadDocument()
        {
            // A missing file is null without being opened; an empty or invalid file becomes null
            // through LoadDocument.
            if (!File.Exists(GetfileName)) return null;

            for (int i = 0; ; i++)
            {
                try
                {
                    // FileShare.Read fails with IOException while UpdateDocument holds the file
                    // with FileShare.None; the loop retries that.
                    using (FileStream fs = new FileStream(GetfileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        return LoadDocument(fs);
                    }
                }
                catch (IOException)
                {
                    // The attempt where i equals RETRY_COUNT is the last; after it the exception
                    // reaches the caller.
                    if (i >= RETRY_COUNT) throw;
                    Thread.Sleep(RETRY_WAIT);
                }
            }
        }

        /// <summary>
        /// 設定ファイルを他から書かれないように開いて、書き換えて保存する
        /// </summary>
        private void UpdateDocument(Action<XmlDocument> update_)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(GetfileName));

            for (int i = 0; ; i++)
            {
                try
                {
                    // FileShare.None keeps the file exclusive across read, update and rewrite, so
                    // no other product reads a half-written file or interleaves its own change.
                    using (FileStream fs = new FileStream(GetfileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None))
                    {
                        XmlDocument doc = LoadDocument(fs);
                        // An empty, malformed or wrongly rooted file is replaced by a new document
                        // with only an empty Setting root, dropping whatever it held.
                        if (doc == null)
                        {
                            doc = new XmlDocument();
                            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "UTF-8", null));
                            doc.AppendChild(doc.CreateElement(ROOT_TAG));
                        }

                        update_(doc);

                        // Truncates before writing, so a new text shorter than the old one leaves
                        // none of the old bytes at the end.
                        fs.SetLength(0);
                        XmlWriterSettings settings = new XmlWriterSettings();
                        settings.Encoding = new UTF8Encoding(false);
                        settings.Indent = true;
                        using (XmlWriter xw = XmlWriter.Create(fs, settings))
                        {
                            doc.Save(xw);
                        }
                    }
                    return;
                }
                catch (IOException)
                {
                    if (i >= RETRY_COUNT) throw;
                    Thread.Sleep(RETRY_WAIT);
                }
            }
        }

        /// <summary>
        /// ストリームから設定のXMLを読む（空・壊れている・ルートが違う場合はnull）
        /// </summary>
        private static XmlDocument LoadDocument(Stream stream_)
        {
            // A zero-length stream, as from a file just created by OpenOrCreate, is treated as no
            // document without calling the parser.
            if (stream_.Length == 0) return null;
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs or entities that the file refers to are not
                // fetched.
                doc.XmlResolver = null;
                doc.Load(stream_);
                // Only a root named Setting is accepted; any other XML counts as no document.
                if (doc.DocumentElement == null || doc.DocumentElement.Name != ROOT_TAG) return null;
                return doc;
            }
            catch (XmlException)
            {
                return null;
            }
        }

        private static string GetElementText(XmlDocument doc_, string name_)
        {
            XmlElement element = doc_.DocumentElement[name_];
            return element == null ? "" : element.InnerText.Trim();
        }

        /// <summary>
        /// Reuses the first child of that name or appends a new one to the root; null is written as
        /// empty text, which Load reads back as the default.
        /// </summary>
        private static void SetElementText(XmlDocument doc_, string name_, string value_)
        {
            XmlElement element = doc_.DocumentElement[name_];
            if (element == null)
            {
                element = doc_.CreateElement(name_);
                doc_.DocumentElement.AppendChild(element);
            }
            element.InnerText = value_ ?? "";
        }

        #endregion
    }
}
