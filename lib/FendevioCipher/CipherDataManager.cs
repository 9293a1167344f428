/*
 * Opens one data file, keeps its decrypted DataSet and plaintext header in memory, and writes them
 * back encrypted. Open reads the IT header items and the Base64 Data element, decrypts with
 * CipherUtility.DecryptBytes and gunzips the schema-bearing XML into T. It then holds the file
 * open and records read-only reasons. Save recomputes header values from T, compresses and
 * re-encrypts with the stored password, writes a temporary file and copies its bytes into the held
 * stream. Open starts with Clear, which also removes every ChangeSaveState subscriber, so
 * listeners must attach after each Open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.FendevioCipher
{
    /// <summary>
    /// マイナンバーデータファイル（1ファイル）の管理
    /// ファイル形式：
    /// &lt;MynumberData&gt;
    ///   &lt;IT&gt;平文のヘッダー項目（X_NOZEISHANM, X_Number, X_RegistSum, X_DeleteYotei, X_Version, X_Cloud …）&lt;/IT&gt;
    ///   &lt;Data&gt;DataSet（スキーマ付きXML、gzip圧縮）をパスワードで暗号化したBase64&lt;/Data&gt;
    /// &lt;/MynumberData&gt;
    /// </summary>
    public class CipherDataManager
    {
        #region 定数

        /// <summary>ルート要素名</summary>
        private const string ROOT_TAG = "MynumberData";
        /// <summary>ヘッダー要素名</summary>
        private const string HEADER_TAG = "IT";
        /// <summary>暗号化データ要素名</summary>
        private const string DATA_TAG = "Data";
        /// <summary>マイナンバーのテーブル名</summary>
        private const string NUMBER_TABLE = "NUMBER1";
        /// <summary>データのバージョン（ヘッダーに無い場合に書く値）</summary>
        private const string DATA_VERSION = "1.0";

        /// <summary>マイナンバーデータの拡張子</summary>
        private static readonly string[] FILE_EXTENSIONS = { ".mhotei", ".mshohi", ".mgenka", ".msozok", ".mshotok" };

        #endregion

        #region デリゲート・イベント

        /// <summary>保存状態変更のデリゲート</summary>
        public delegate void InvokeChangeSaveState();
        /// <summary>保存状態（Modified）が変更された</summary>
        public event InvokeChangeSaveState ChangeSaveState;

        #endregion

        #region フィールド

        /// <summary>
        /// Backing field of Modified. Open and Clear assign it directly, so those resets raise no
        /// ChangeSaveState.
        /// </summary>
        private bool modified = false;
        /// <summary>ヘッダー項目（ファイルにある順）</summary>
        private List<KeyValuePair<string, string>> headerItems = new List<KeyValuePair<string, string>>();
        /// <summary>開いている間、他から書き込まれないようにファイルを保持する</summary>
        private FileStream lockStream = null;
        /// <summary>開いた時に分かった読み取り専用の理由</summary>
        private List<string> readOnlyReasons = new List<string>();
        /// <summary>保存で作成した一時ファイル</summary>
        private List<string> temporaryFiles = new List<string>();

        #endregion

        #region プロパティ

        /// <summary>管理ツールから使用しているか（全製品のデータを開ける）</summary>
        public bool IsKanriTool { get; set; }

        /// <summary>開いているファイルのフルパス</summary>
        public string FilePath { get; internal set; }

        /// <summary>読み取り専用か</summary>
        public bool IsReadOnly { get; private set; }

        /// <summary>復号したデータ</summary>
        public DataSet T { get; internal set; }

        /// <summary>開いているファイルの製品</summary>
        public ProductType Procuct { get; private set; }

        /// <summary>未保存の変更があるか</summary>
        public bool Modified
        {
            get { return modified; }
            set
            {
                modified = value;
                // The event fires on every assignment, even when the value does not change.
                if (ChangeSaveState != null) ChangeSaveState();
            }
        }

        /// <summary>ファイルのパスワード</summary>
        internal string Password { get; set; }

        /// <summary>ヘッダー項目</summary>
        internal List<KeyValuePair<string, string>> HeaderItems
        {
            // Returns the list instance itself, so changes made through it are written by the next
            // Save. Open and Clear replace it with a new instance.
            get { return headerItems; }
        }

        #endregion

        #region コンストラクタ

        public CipherDataManager()
        {
        }

        #endregion

        #region 静的メソッド

        /// <summary>
        /// マイナンバーデータの全拡張子（ドット付き）
        /// </summary>
        public static string[] GetAllFileExtensions()
        {
            // A clone is returned so callers cannot change the static array.
            return (string[])FILE_EXTENSIONS.Clone();
        }

        /// <summary>
        /// 拡張子から製品を判定する
        /// </summary>
        internal static ProductType GetProductType(string filePath_)
        {
            // The comparison ignores case through ToLower, so "DATA.MSHOHI" maps to Shohi. An
            // unknown or missing extension throws LambdaException wrapping NotSupportedException.
            switch (Path.GetExtension(filePath_).ToLower())
            {
                case ".mhotei":
                    return ProductType.Hotei;
                case ".mshohi":
                    return ProductType.Shohi;
                case ".mgenka":
                    return ProductType.Genka;
                case ".msozok":
                    return ProductType.Sozok;
                case ".mshotok":
                    return ProductType.Shotoku;
                default:
                    throw new LambdaException("未対応の拡張子です。", new NotSupportedException(filePath_));
            }
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 新しい形式（暗号化zipファイル）のデータか
        /// ファイルが無い・壊れている場合は例外
        /// </summary>
        public bool IsNewVersion(string filePath)
        {
            // FileShare.ReadWrite lets this check run even while another manager holds the file
            // through its lock stream.
            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                byte[] sig = new byte[4];
                // A file shorter than four bytes skips the signature test and goes on to the XML
                // check.
                int len = fs.Read(sig, 0, 4);
                // zipのローカルファイルヘッダー "PK\x03\x04"
                if (len == 4 && sig[0] == 0x50 && sig[1] == 0x4B && sig[2] == 0x03 && sig[3] == 0x04)
                {
                    return true;
                }

                // If the file is not a zip, the stream is rewound and read as XML, with
                // XmlResolver cleared so external references are not fetched.
                fs.Position = 0;
                using (XmlTextReader xr = new XmlTextReader(fs))
                {
                    xr.XmlResolver = null;
                    xr.MoveToContent();
                    // ReadToFollowing searches for the first IT element anywhere after the root.
                    // If there is none, the file is rejected with an exception instead of
                    // returning false.
                    if (!xr.ReadToFollowing(HEADER_TAG))
                    {
                        throw new InvalidDataException("マイナンバーデータのヘッダーがありません。");
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// ファイルを開いて復号する
        /// </summary>
        /// <returns>false : パスワードが違う</returns>
        internal bool Open(string filePath_, string password_)
        {
            // Clear runs first, so even a failed or wrong-password Open leaves no previous data,
            // lock or subscriber behind.
            Clear();

            string fullPath = Path.GetFullPath(filePath_);
            // Throws before any file access if the extension is unknown.
            ProductType product = GetProductType(fullPath);

            // 管理ツール以外は、自製品のデータのみ開ける
            if (!IsKanriTool && product != MynumberConfigManager.GetInstance().ProductType)
            {
                throw new LambdaException("この製品では開けないデータです。", new NotSupportedException(fullPath));
            }

            List<KeyValuePair<string, string>> header;
            string body;
            // Throws InvalidDataException if the IT or Data element is missing. Such errors are
            // not turned into a false result.
            ReadFile(fullPath, out header, out body);

            byte[] plain;
            try
            {
                // DecryptBytes raises CryptographicException when the HMAC check fails. It also
                // raises it for data too short to hold a salt, an IV, one block and a MAC, and all
                // of these are treated here as a wrong password.
                plain = CipherUtility.DecryptBytes(Convert.FromBase64String(body), password_);
            }
            catch (CryptographicException)
            {
                // パスワード違い：データは読み込まず、どのファイルかだけ残す（ログ用）
                FilePath = fullPath;
                // Only FilePath is set on this path. T, Password and the header stay as Clear left
                // them.
                return false;
            }

            DataSet ds = new DataSet();
            using (MemoryStream ms = new MemoryStream(plain))
            using (GZipStream gz = new GZipStream(ms, CompressionMode.Decompress))
            {
                // ReadSchema rebuilds the tables with the column types that Save wrote with
                // WriteSchema.
                ds.ReadXml(gz, XmlReadMode.ReadSchema);
            }

            FilePath = fullPath;
            Procuct = product;
            Password = password_;
            headerItems = header;
            T = ds;
            // LockFile must come before ReadOnlyCheck because it fills readOnlyReasons, which
            // ReadOnlyCheck copies into its result and into IsReadOnly.
            LockFile();
            ReadOnlyCheck(false);
            // Assigned on the field so no event fires; Clear has already removed the subscribers.
            modified = false;
            return true;
        }

        /// <summary>
        /// パスワードが正しいか（開いているファイルのパスワードと比べる）
        /// </summary>
        internal bool CheckPassword(string password_)
        {
            // After a failed Open or a Clear, Password is null, so every check returns false.
            return Password != null && Password == password_;
        }

        /// <summary>
        /// パスワードを変更して保存する
        /// </summary>
        internal void ChangePassword(string newPassword_)
        {
            // The new password is in place only for the Save call. If Save throws, the old one is
            // restored and the exception passes on unchanged.
            string oldPassword = Password;
            Password = newPassword_;
            try
            {
                Save();
            }
            catch
            {
                Password = oldPassword;
                throw;
            }
        }

        /// <summary>
        /// 読み取り専用チェック
        /// </summary>
        /// <returns>"" : 書き込み可能, それ以外 : 読み取り専用の理由（表示用）</returns>
        public string ReadOnlyCheck(bool isRecheck)
        {
            // Works on a copy, so repeated calls never add the attribute or access reasons to
            // readOnlyReasons twice.
            List<string> reasons = new List<string>(readOnlyReasons);
            try
            {
                if (FilePath != null && (File.GetAttributes(FilePath) & FileAttributes.ReadOnly) != 0)
                {
                    // The attribute reason is put first, ahead of the reasons found by LockFile.
                    reasons.Insert(0, "ファイルが読み取り専用に設定されています");
                }
            }
            catch (Exception)
            {
                // Also reached when FilePath no longer exists.
                reasons.Add("ファイルにアクセスできません");
            }

            // Any reason, including one found only now, keeps IsReadOnly true until the next call.
            IsReadOnly = reasons.Count > 0;

            StringBuilder sb = new StringBuilder();
            // Each reason gets a bullet and the reasons are joined by CRLF. For example, the
            // attribute plus a lock failure yields "・ファイルが読み取り専用に設定されています\r\n・他のユーザーが使用中です", and
            // no reasons gives "".
            foreach (string reason in reasons)
            {
                if (sb.Length > 0) sb.Append("\r\n");
                sb.Append("・").Append(reason);
            }
            return sb.ToString();
        }

        /// <summary>
        /// データを暗号化してファイルに保存する（ヘッダーの登録数・直近の削除予定日も更新）
        /// </summary>
        public void Save()
        {
            try
            {
                if (IsReadOnly)
                {
                    // This exception is also wrapped by the catch below, so callers see
                    // LambdaException for every failure.
                    throw new UnauthorizedAccessException("読み取り専用のデータは保存できません。");
                }

                // Header values are refreshed before serialising, so X_RegistSum and X_DeleteYotei
                // describe the data actually being written.
                UpdateHeader();

                byte[] plain;
                using (MemoryStream ms = new MemoryStream())
                {
                    // leaveOpen is true, so disposing the GZipStream (which writes the final
                    // compressed block) leaves ms readable for ToArray.
                    using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress, true))
                    {
                        T.WriteXml(gz, XmlWriteMode.WriteSchema);
                    }
                    plain = ms.ToArray();
                }
                string body = Convert.ToBase64String(CipherUtility.EncryptBytes(plain, Password));

                // 一時ファイルに書いてから本体に書き込む
                string tempFile = Path.Combine(Path.GetTempPath(), "~" + Path.GetFileName(FilePath) + "." + Guid.NewGuid().ToString("N") + ".tmp");
                // The path is recorded before writing, so even a half-written temporary file is
                // found by TemporaryFileDelete. Each name carries a new GUID, so repeated saves
                // never collide.
                temporaryFiles.Add(tempFile);
                WriteFile(tempFile, headerItems, body);

                // The finished XML is read back as bytes so the held file can be overwritten
                // through its own stream.
                byte[] content = File.ReadAllBytes(tempFile);
                if (lockStream != null)
                {
                    // Truncating first removes leftover bytes when the new content is shorter than
                    // the old. Flush(true) pushes the data through to disk.
                    lockStream.SetLength(0);
                    lockStream.Write(content, 0, content.Length);
                    lockStream.Flush(true);
                }
                else
                {
                    // Used when no lock stream is held.
                    File.WriteAllBytes(FilePath, content);
                }
            }
            catch (Exception ex)
            {
                // Every failure, including the read-only refusal, is wrapped with the original as
                // the inner exception.
                throw new LambdaException("マイナンバーデータの保存でエラーが発生しました。", ex);
            }
        }

        /// <summary>
        /// 保存で作成した一時ファイルを削除する
        /// </summary>
        public void TemporaryFileDelete()
        {
            // Iterates over a copy because successful deletions remove entries from the list.
            foreach (string file in temporaryFiles.ToArray())
            {
                try
                {
                    if (File.Exists(file)) File.Delete(file);
                    // A file whose deletion throws stays in the list, so a later call retries it.
                    temporaryFiles.Remove(file);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 復号したデータと開いていたファイルの情報を消す
        /// </summary>
        public void Clear()
        {
            // The lock is released first so others can open the file for writing right away.
            UnlockFile();
            if (T != null) T.Dispose();
            T = null;
            FilePath = null;
            Password = null;
            headerItems = new List<KeyValuePair<string, string>>();
            readOnlyReasons.Clear();
            IsReadOnly = false;
            // Assigned on the field, so no ChangeSaveState notification is sent before the
            // subscribers are removed.
            modified = false;
            // 前のファイルを表示していた画面への通知もやめる
            ChangeSaveState = null;
        }

        #endregion

        #region 内部処理

        /// <summary>
        /// ファイルからヘッダー項目と暗号化データを読む
        /// </summary>
        private static void ReadFile(string filePath_, out List<KeyValuePair<string, string>> header_, out string body_)
        {
            header_ = new List<KeyValuePair<string, string>>();
            body_ = null;

            XmlDocument doc = new XmlDocument();
            // External references are not resolved while loading.
            doc.XmlResolver = null;
            // Opened with FileShare.ReadWrite so it can read even a file another manager holds.
            using (FileStream fs = new FileStream(filePath_, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                doc.Load(fs);
            }

            // The indexer returns the first child element of the root with that name.
            XmlNode it = doc.DocumentElement[HEADER_TAG];
            if (it != null)
            {
                foreach (XmlNode node in it.ChildNodes)
                {
                    // Only element children become header items, in document order, and whitespace
                    // and comment nodes are skipped. Keys are the element names and values are
                    // their text.
                    if (node.NodeType == XmlNodeType.Element)
                    {
                        header_.Add(new KeyValuePair<string, string>(node.Name, node.InnerText));
                    }
                }
            }

            XmlNode data = doc.DocumentElement[DATA_TAG];
            // The header is parsed before this check, but a missing IT or Data element still
            // rejects the whole file.
            if (it == null || data == null)
            {
                throw new InvalidDataException("マイナンバーデータの形式が不正です。");
            }
            // Surrounding whitespace is trimmed so the Base64 text still decodes when the element
            // is indented.
            body_ = data.InnerText.Trim();
        }

        /// <summary>
        /// ヘッダー項目と暗号化データをファイルに書く
        /// </summary>
        private static void WriteFile(string filePath_, List<KeyValuePair<string, string>> header_, string body_)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            // UTF-8 without a byte order mark.
            settings.Encoding = new UTF8Encoding(false);
            settings.Indent = true;
            using (XmlWriter xw = XmlWriter.Create(filePath_, settings))
            {
                xw.WriteStartDocument();
                xw.WriteStartElement(ROOT_TAG);
                xw.WriteStartElement(HEADER_TAG);
                foreach (KeyValuePair<string, string> item in header_)
                {
                    // A null value is written as an empty element, and items keep their list
                    // order.
                    xw.WriteElementString(item.Key, item.Value ?? "");
                }
                xw.WriteEndElement();
                // Data follows the header inside the root, which is the layout ReadFile expects.
                xw.WriteElementString(DATA_TAG, body_);
                xw.WriteEndElement();
                xw.WriteEndDocument();
            }
        }

        /// <summary>
        /// ヘッダーの登録数・直近の削除予定日・バージョンをデータに合わせる
        /// </summary>
        private void UpdateHeader()
        {
            int count = 0;
            DateTime? nearest = null;
            // A DataSet without the NUMBER1 table yields a count of 0 and an empty X_DeleteYotei.
            DataTable table = T.Tables[NUMBER_TABLE];
            if (table != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    // Deleted rows are skipped before any field is read, because a deleted row's
                    // current values cannot be accessed.
                    if (row.RowState == DataRowState.Deleted) continue;
                    count++;
                    if (table.Columns.Contains("delete_date"))
                    {
                        DateTime date;
                        // Values that do not parse are ignored, such as DBNull, whose text is
                        // empty. The earliest parsed date wins.
                        if (DateTime.TryParse(row["delete_date"].ToString(), out date) && (nearest == null || date < nearest.Value))
                        {
                            nearest = date;
                        }
                    }
                }
            }

            // For example, five rows with two of them Deleted give "3".
            SetHeaderItem("X_RegistSum", count.ToString());
            // The invariant culture keeps the slash-separated yyyy/MM/dd form regardless of the
            // user's date settings.
            SetHeaderItem("X_DeleteYotei", nearest == null ? "" : nearest.Value.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture));
            // An existing X_Version is kept, and DATA_VERSION is written only when the key is
            // absent.
            if (!headerItems.Exists(x => x.Key == "X_Version"))
            {
                SetHeaderItem("X_Version", DATA_VERSION);
            }
        }

        /// <summary>
        /// ヘッダー項目を設定する（無ければ追加）
        /// </summary>
        private void SetHeaderItem(string key_, string value_)
        {
            // Replacing an item keeps its position and new keys go to the end, so the written
            // header keeps the file's original order.
            int index = headerItems.FindIndex(x => x.Key == key_);
            KeyValuePair<string, string> item = new KeyValuePair<string, string>(key_, value_);
            if (index < 0) headerItems.Add(item);
            else headerItems[index] = item;
        }

        /// <summary>
        /// 開いている間ファイルを掴んでおく（掴めない場合は読み取り専用の理由を記録）
        /// </summary>
        private void LockFile()
        {
            // Releases any earlier handle and clears old reasons before trying again.
            UnlockFile();
            readOnlyReasons.Clear();
            try
            {
                // FileShare.Read lets other processes read the file but makes their write opens
                // fail while this handle lives.
                lockStream = new FileStream(FilePath, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
            }
            catch (UnauthorizedAccessException)
            {
                // When the attribute is set, no reason is added here because ReadOnlyCheck reports
                // the attribute itself.
                if ((File.GetAttributes(FilePath) & FileAttributes.ReadOnly) == 0)
                {
                    readOnlyReasons.Add("ファイルへの書き込み権限がありません");
                }
            }
            catch (IOException)
            {
                // Any IOException, such as a sharing violation, is reported as the file being in
                // use.
                readOnlyReasons.Add("他のユーザーが使用中です");
            }
        }

        /// <summary>
        /// 掴んでいたファイルを放す
        /// </summary>
        private void UnlockFile()
        {
            if (lockStream != null)
            {
                // Disposing the handle lets others open the file for writing again.
                lockStream.Dispose();
                lockStream = null;
            }
        }

        #endregion
    }
}
