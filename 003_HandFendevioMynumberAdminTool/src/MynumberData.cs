/*
 * Represents one data file as a flat dictionary of named string items for display and filtering.
 * SetFileInfo must run first. It stores the file's timestamps, attributes, size and full path as
 * strings. HeaderRead then rebuilds the dictionary from those values and from the child elements
 * of the file's first IT element. ItItem is the lookup that the filter and list code use, and it
 * returns an empty string instead of throwing. PropertyMode, set before SetFileInfo, decides
 * whether an in-use marker is added to X_NOZEISHANM.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.MynumberAdminTool
{
    /// <summary>
    /// 表示対象データの１レコードを保持するクラス
    /// </summary>
    public class MynumberData
    {
        /// <summary>
        /// IT部品マスタ情報
        /// </summary>
        public Dictionary<string, string> ItItems
        {
            get
            {
                return itItems;
            }
            set
            {
                itItems = value;
            }
        }
        /// <summary>
        /// IT部品キーを指定して値を取得する
        /// </summary>
        /// <param name="key_"></param>
        /// <returns></returns>
        public string ItItem(string key_)
        {
            // Returns "" for a missing key. The catch also turns a null dictionary (set through
            // ItItems) or a null key into "" instead of an exception.
            string ret = "";
            try
            {
                if (itItems.ContainsKey(key_))
                {
                    ret = itItems[key_];
                }
            }
            catch (Exception)
            {
            }
            return ret;
        }
        /// <summary>
        /// プロパティ表示用の読み込みか（使用中表示を付けない）
        /// </summary>
        public bool PropertyMode
        {
            get { return propertyMode; }
            set { propertyMode = value; }
        }

        /// <summary>
        /// ファイルヘッダーからの読み込み処理
        /// </summary>
        /// <param name="fileInfo_"></param>
        private void HeaderRead(FileInfo fileInfo_) {
            try {
                // Cleared first so that calling SetFileInfo again replaces the items rather than
                // failing on a duplicate Add.
                itItems.Clear();

                // These values come from the fields that SetFileInfo has just filled. The
                // dictionary accepts null values, so a field still null would be stored as null.
                itItems.Add("Zeimoku", CipherUtility.GetProductName(Path.GetExtension(this._fileName)));
                itItems.Add("CreationTime", this._creationTime);
                itItems.Add("LastAccessTime", this._lastAccessTime);
                itItems.Add("LastWriteTime", this._lastWriteTime);
                itItems.Add("Attribute", this._attribute);
                itItems.Add("FileSize", this._fileSize);
                itItems.Add("FileName", Path.GetFileName(this._fileName));
                itItems.Add("FullPathName", this._fileName);

                string itString = "";
                XmlDocument itXmlDocument = new XmlDocument();
                XmlNode itNode;
                bool isInUse = Utility.IsInUseFile(this.FileName);

                // FileShare.ReadWrite lets the header be read while another process holds the file
                // open for reading or writing.
                using (FileStream fs = new FileStream(this.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) {
                    using (XmlTextReader xr = new XmlTextReader(fs)) {
                        // With no resolver, external entities and DTD references are not fetched
                        // while reading.
                        xr.XmlResolver = null;
                        xr.MoveToContent();
                        // Moves to the first element named IT anywhere in the file, and
                        // ReadOuterXml returns that whole element as text. Without an IT element
                        // the text is empty, LoadXml throws, and the caller gets the
                        // LambdaException below.
                        xr.ReadToFollowing("IT");
                        itString = xr.ReadOuterXml();

                        itXmlDocument.LoadXml(itString);
                        // Only direct children of IT are read. A child with content adds its first
                        // child's Value, which is the text of a simple element, and empty children
                        // are skipped. A name already present, such as a repeated tag or FileName,
                        // makes Add throw and aborts the whole read.
                        itNode = itXmlDocument.DocumentElement.FirstChild;
                        while (itNode != null) {
                            if (itNode.HasChildNodes) {
                                itItems.Add(itNode.Name, this.Tagvalues(itNode.Name, itNode.FirstChild.Value));
                            }
                            itNode = itNode.NextSibling;
                        }

                        // Ensures the key exists, so the marker below and the in-use test in
                        // MynumberDataCollection can always read it.
                        if (!itItems.ContainsKey("X_NOZEISHANM")) {
                            itItems.Add("X_NOZEISHANM", "");
                        }
                        if (isInUse && (!propertyMode)) {
                            // Prefixes the marker text that MynumberDataCollection searches for
                            // when hiding files in use. It is skipped in property mode.
                            itItems["X_NOZEISHANM"] = "【他のユーザーが使用中です】" + itItems["X_NOZEISHANM"];
                        }

                        if (!itItems.ContainsKey("X_Cloud")) {
                            itItems.Add("X_Cloud", "ローカル");
                        }
                        else {
                            // Only the exact stored value "1" becomes クラウド. Any other value, or a
                            // missing element, shows as ローカル.
                            itItems["X_Cloud"] = (itItems["X_Cloud"] == "1") ? "クラウド" : "ローカル";
                        }
                    }
                }
            }
            catch (Exception e) {
                // Every failure in the header read, including a duplicate key, surfaces as this
                // single wrapped exception with the cause attached.
                throw new LambdaException("マイナンバーデータヘッダー読み込み処理でエラー", e);
            }
        }
        /// <summary>
        /// IT部品値を整形して返却
        /// </summary>
        /// <param name="TagName_"></param>
        /// <param name="value_"></param>
        /// <returns></returns>
        private string Tagvalues(string TagName_, string value_) {
            // Validates three known tags; any other tag's value is returned as given. Values that
            // fail to parse fall back: X_DeleteYotei to empty, X_RegistSum to "0", X_Version to
            // "1.0". A valid value comes back in its original form, so "1,234" parses after comma
            // removal but is still returned as "1,234".
            string ret = value_;
            switch (TagName_) {
                case "X_DeleteYotei":
                    DateTime buf;
                    if (!DateTime.TryParse(value_, out buf)) {
                        return string.Empty;
                    }
                    break;
                case "X_RegistSum":
                    int sum = 0;
                    value_ = value_.Replace(",", string.Empty);
                    if (!int.TryParse(value_, out sum)) {
                        return "0";
                    }
                    break;
                case "X_Version":
                    double version = 0.0;
                    if (!double.TryParse(value_, out version)) {
                        return "1.0";
                    }
                    break;
            }
            return ret;
        }
        /// <summary>
        /// ファイルからメタ情報を読み込んでメンバー値に設定
        /// </summary>
        /// <param name="fileInfo_"></param>
        public void SetFileInfo(FileInfo fileInfo_) {
            try {
                // In the custom format, "/" and ":" are the current culture's date and time
                // separators, so the text can vary by culture.
                CreationTime = fileInfo_.CreationTime.ToString("yyyy/MM/dd HH:mm:ss");
                try {
                    LastAccessTime = fileInfo_.LastAccessTime.ToString("yyyy/MM/dd HH:mm:ss");
                }
                catch {
                    // Only the last access time has a fallback. A failure there stores "－", while
                    // any other failure propagates.
                    LastAccessTime = "－";
                }
                LastWriteTime = fileInfo_.LastWriteTime.ToString("yyyy/MM/dd HH:mm:ss");
                Attribute = fileInfo_.Attributes.ToString();
                FileSize = Utility.GetSizeString(fileInfo_.Length);
                // FileName must be set before HeaderRead, which opens this path and derives the
                // Zeimoku and FileName items from it.
                FileName = fileInfo_.FullName;

                HeaderRead(fileInfo_);
            }
            catch (Exception) {
                // A bare throw rethrows with the original stack trace.
                throw;
            }
        }

        public string FileName {
            get {
                return _fileName;
            }
            set {
                _fileName = value;
            }
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MynumberData() {
            // Only the dictionary is created; every file field stays null until SetFileInfo runs.
            itItems = new Dictionary<string, string>();
        }
        public string CreationTime {
            get {
                return _creationTime;
            }
            set {
                _creationTime = value;
            }
        }
        public string Attribute {
            get {
                return _attribute;
            }
            set {
                _attribute = value;
            }
        }
        public string LastAccessTime {
            get {
                return _lastAccessTime;
            }
            set {
                _lastAccessTime = value;
            }
        }
        public string LastWriteTime {
            get {
                return _lastWriteTime;
            }
            set {
                _lastWriteTime = value;
            }
        }
        public string FileSize {
            get {
                return _fileSize;
            }
            set {
                _fileSize = value;
            }
        }
        private Dictionary<string, string> itItems;
        /// <summary>
        /// False by default, so records built for the list get the in-use marker when the file is
        /// in use.
        /// </summary>
        private bool propertyMode = false;

        private string _fileName;
        private string _creationTime;
        private string _attribute;
        private string _lastAccessTime;
        private string _lastWriteTime;
        private string _fileSize;
    }
}
