/*
 * Appends encrypted records of My Number operations to monthly log files under the configured log
 * folder. ExecWriteMLog checks the folder through LogFolderCheck, which raises ExecAcsessMessage
 * only when access or free-space state changes. It then builds a tab-separated record with
 * MakeRecord and writes it under writeLock with WriteRecord. WriteRecord picks the month's last
 * numbered file, creates a key and header for a new file or reads the existing key, encrypts the
 * record with that key and rewrites the closing root tag after it. IsMyNumberFolderPath must be
 * set before writing, and BeforLogconfigCheck can resync it from the settings file.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Xml;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.FendevioCipher;

namespace Hand.Fendevio.FendevioLog
{
    /// <summary>
    /// マイナンバーログの書き込み
    /// ログファイル：ログフォルダ\ユーザー名\PC名\製品フォルダ\yyyyMM連番3桁.mlog
    /// 内容はXMLで、Keys要素に暗号化したデータ鍵、value要素に暗号化したログ1件（項目をタブ区切り）
    /// </summary>
    public class FendevioLogControl
    {
        #region 共有インスタンス
        /// <summary>アプリケーション共通のログ書き込み</summary>
        public static FendevioLogControl IsFendevioLogControl { get; set; }
        /// <summary>アプリケーション共通のログフォルダ一覧</summary>
        public static FendevioMyNumberLogList IsFendevioMyNumberLogList { get; set; }

        /// <summary>
        /// Created on the first read of IsFendevioMyNumberBackupRestore and returned unchanged on
        /// later reads.
        /// </summary>
        private static FendevioMyNumberBackupRestore fendevioMyNumberBackupRestore = null;
        /// <summary>ログのバックアップ</summary>
        public static FendevioMyNumberBackupRestore IsFendevioMyNumberBackupRestore
        {
            get
            {
                if (fendevioMyNumberBackupRestore == null)
                {
                    fendevioMyNumberBackupRestore = new FendevioMyNumberBackupRestore();
                }
                return fendevioMyNumberBackupRestore;
            }
        }
        #endregion

        #region イベント
        /// <summary>
        /// ログフォルダの状態変化の通知
        /// ErrorType_ 0：Message_ がnullならアクセス回復、それ以外はアクセス不可（ログフォルダ、理由）
        /// ErrorType_ 1：空き容量不足（ログフォルダ、空き容量byte）
        /// </summary>
        public delegate void onAcsessMessage(string[] Message_, int ErrorType_);
        /// <summary>
        /// Raised through RaiseAcsessMessage, which marshals the call to the thread that built this
        /// object. Subscribers hear about each state change once, not on every write.
        /// </summary>
        public event onAcsessMessage ExecAcsessMessage;
        #endregion

        #region 定数
        /// <summary>ルート要素名</summary>
        internal const string ROOT_ELEMENT = "MyNumberLog";
        /// <summary>データ鍵の要素名</summary>
        internal const string KEY_ELEMENT = "Keys";
        /// <summary>ログ1件の要素名</summary>
        internal const string VALUE_ELEMENT = "value";
        /// <summary>ログファイルの拡張子</summary>
        internal const string LOG_EXTENSION = ".mlog";
        /// <summary>1ファイルの大きさの上限（超えたら次の連番のファイルへ）</summary>
        private const long MAX_LOGFILE_SIZE = 1024 * 1024;
        /// <summary>連番の上限</summary>
        private const int MAX_LOGFILE_NO = 999;
        /// <summary>ログの書き込みに必要な空き容量</summary>
        private const long MIN_FREE_SPACE = 1024 * 1024;
        /// <summary>処理日時の書式</summary>
        private const string DATETIME_FORMAT = "yyyy/MM/dd HH:mm:ss";
        /// <summary>項目の区切り</summary>
        private const char SEPARATOR = '\t';
        /// <summary>詳細項目の囲み</summary>
        private const char QUOTE = '"';
        /// <summary>ログファイルの文字コード（BOMなし）</summary>
        private static readonly Encoding LogEncoding = new UTF8Encoding(false);
        #endregion

        /// <summary>製品コード</summary>
        private int productCode;
        /// <summary>版</summary>
        private string productBan;
        /// <summary>イベントを通知するスレッド（作成したスレッド）</summary>
        private SynchronizationContext syncContext;
        /// <summary>書き込みの排他</summary>
        private readonly object writeLock = new object();
        /// <summary>ログフォルダ</summary>
        private string myNumberFolderPath = string.Empty;
        /// <summary>ログフォルダにアクセスできない状態か</summary>
        private bool isAccessLost = false;
        /// <summary>空き容量不足の状態か</summary>
        private bool isFreeSpaceShort = false;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="isDebug_">デバッグモード</param>
        /// <param name="productCode_">製品コード（マイナンバー管理は9）</param>
        /// <param name="ban_">版</param>
        public FendevioLogControl(bool isDebug_, int productCode_, string ban_)
        {
            IsDebug = isDebug_;
            productCode = productCode_;
            // A null version becomes empty, so MakeRecord can call Replace on it when
            // ExecWriteMLog falls back to it.
            productBan = ban_ ?? string.Empty;
            IsLogWrite = true;
            // Captures the creating thread's context. It is null when the constructor runs on a
            // thread without one, and events are then raised on the writing thread.
            syncContext = SynchronizationContext.Current;
        }

        #region プロパティ
        /// <summary>デバッグモード（書き込みエラーをトレースに出力）</summary>
        public bool IsDebug { get; set; }

        /// <summary>ログを書き込むか（falseの間は書き込まない）</summary>
        public bool IsLogWrite { get; set; }

        /// <summary>マイナンバー設定ファイル（MynumberConfig.setting）のパス</summary>
        public string SetMyNumberConfigFilePath { get; set; }

        /// <summary>
        /// マイナンバーログフォルダ
        /// アクセスできないフォルダを設定するとLambdaException
        /// </summary>
        public string IsMyNumberFolderPath
        {
            get
            {
                return myNumberFolderPath;
            }
            set
            {
                // The value is stored before the check, so even when the setter throws, later
                // writes and LogFolderCheck use the new folder. The free-space flag is cleared so
                // a shortage on the new drive is reported afresh.
                myNumberFolderPath = value ?? string.Empty;
                isFreeSpaceShort = false;

                FileSystemError error = FSManager.FolderCheck(myNumberFolderPath);
                // isAccessLost is set directly here without raising ExecAcsessMessage. The setter
                // signals failure only by throwing.
                isAccessLost = (error != FileSystemError.NO_ERROR);
                if (isAccessLost)
                {
                    throw new LambdaException(FSManager.GetFileSystemErrorString(error), null);
                }
            }
        }
        #endregion

        #region 公開メソッド
        /// <summary>
        /// 設定ファイルのログフォルダを読み直し、ログフォルダを合わせる
        /// </summary>
        public void BeforLogconfigCheck()
        {
            string folder = myNumberFolderPath;
            if (!string.IsNullOrEmpty(SetMyNumberConfigFilePath))
            {
                XmlDocument doc = new XmlDocument();
                // Load errors are not caught, so a missing or malformed settings file surfaces as
                // an exception to the caller.
                doc.Load(SetMyNumberConfigFilePath);
                // Only a LogDirectory element directly under the root counts. When it is absent or
                // empty, the current folder is kept.
                XmlNode node = doc.DocumentElement.SelectSingleNode("LogDirectory");
                if (node != null && node.InnerText != string.Empty)
                {
                    folder = node.InnerText;
                }
            }
            // Reassigning while access is lost re-runs the setter's FolderCheck even for the same
            // path. That clears isAccessLost once the folder is reachable again, or throws if it
            // is still not.
            if (folder != myNumberFolderPath || isAccessLost)
            {
                IsMyNumberFolderPath = folder;
            }
        }

        /// <summary>
        /// マイナンバーログを1件書き込む
        /// </summary>
        /// <param name="logType_">処理区分</param>
        /// <param name="ban_">版（空ならコンストラクタの版）</param>
        /// <param name="detail_">詳細項目（ログの5項目目から）</param>
        public void ExecWriteMLog(FendevioMyNumberLogType logType_, string ban_, string[] detail_)
        {
            // While IsLogWrite is false, the call returns before any folder check, so no access
            // events are raised either.
            if (!IsLogWrite) return;

            //ログフォルダに書き込めない間は書き込まない
            if (!LogFolderCheck()) return;

            // The record and its timestamp are built outside the lock, so records from concurrent
            // calls can reach the file in a different order from their timestamps.
            string record = MakeRecord(logType_, string.IsNullOrEmpty(ban_) ? productBan : ban_, detail_);
            try
            {
                // writeLock serializes writers within this instance only. Other writers, including
                // other instances, are refused by the FileShare.Read open in WriteRecord.
                lock (writeLock)
                {
                    WriteRecord(record);
                }
            }
            catch (Exception ex)
            {
                if (IsDebug) Trace.WriteLine(ex.ToString());

                //書き込み中にフォルダにアクセスできなくなった
                if (!LogFolderCheck()) return;

                throw new LambdaException(ex.Message, ex);
            }
        }
        #endregion

        #region 内部処理
        /// <summary>
        /// ログフォルダの状態を調べ、変化があれば通知する
        /// </summary>
        /// <returns>書き込めるか</returns>
        private bool LogFolderCheck()
        {
            string folder = myNumberFolderPath;
            FileSystemError error = FSManager.FolderCheck(folder);
            if (error != FileSystemError.NO_ERROR)
            {
                // Raises the event only on the transition into the lost state. Repeated failures
                // return false without another event.
                if (!isAccessLost)
                {
                    isAccessLost = true;
                    RaiseAcsessMessage(new string[] { folder, FSManager.GetFileSystemErrorString(error) }, 0);
                }
                return false;
            }
            // Recovery is announced with a null message and type 0, matching the event contract.
            if (isAccessLost)
            {
                isAccessLost = false;
                RaiseAcsessMessage(null, 0);
            }

            long freeSpace = GetFreeSpace(folder);
            // A result of -1 (size unknown) counts as enough space. Only a known value under
            // 1,048,576 bytes blocks writing: for example, 524,288 free bytes returns false and
            // reports "524288".
            if (0 <= freeSpace && freeSpace < MIN_FREE_SPACE)
            {
                if (!isFreeSpaceShort)
                {
                    isFreeSpaceShort = true;
                    RaiseAcsessMessage(new string[] { folder, freeSpace.ToString() }, 1);
                }
                return false;
            }
            // Clearing the flag means a later shortage is reported again. There is no event for
            // space recovery.
            isFreeSpaceShort = false;
            return true;
        }

        /// <summary>
        /// フォルダのドライブの空き容量（取得できなければ -1）
        /// </summary>
        private static long GetFreeSpace(string folder_)
        {
            try
            {
                // Uses the root of the full path, so a relative folder is resolved against the
                // current directory. Any exception here yields -1.
                return new DriveInfo(Path.GetPathRoot(Path.GetFullPath(folder_))).AvailableFreeSpace;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// ExecAcsessMessage を作成したスレッドで通知する
        /// </summary>
        private void RaiseAcsessMessage(string[] message_, int errorType_)
        {
            onAcsessMessage handler = ExecAcsessMessage;
            if (handler == null) return;

            // Send runs the handler synchronously on the captured context, so the writing thread
            // waits until subscribers return. On the captured thread itself, the handler is called
            // directly.
            if (syncContext != null && SynchronizationContext.Current != syncContext)
            {
                syncContext.Send(delegate { handler(message_, errorType_); }, null);
            }
            else
            {
                handler(message_, errorType_);
            }
        }

        /// <summary>
        /// ログ1件の文字列を作る
        /// 処理区分、処理日時、製品コード、版、詳細項目（"で囲む）をタブ区切り
        /// </summary>
        private string MakeRecord(FendevioMyNumberLogType logType_, string ban_, string[] detail_)
        {
            StringBuilder sb = new StringBuilder();
            // Fields go in a fixed order: numeric log type, invariant-culture timestamp, product
            // code, version, then each detail in quotes. Tabs inside the version or details become
            // spaces so the separator stays unambiguous. For example, a type with value 17,
            // product 9, version "A\tB" and details {"x", null} give 17, the time, 9, A B, "x" and
            // "" joined by tabs.
            sb.Append(((int)logType_).ToString());
            sb.Append(SEPARATOR).Append(DateTime.Now.ToString(DATETIME_FORMAT, CultureInfo.InvariantCulture));
            sb.Append(SEPARATOR).Append(productCode.ToString());
            sb.Append(SEPARATOR).Append(ban_.Replace(SEPARATOR, ' '));
            if (detail_ != null)
            {
                foreach (string item in detail_)
                {
                    sb.Append(SEPARATOR).Append(QUOTE).Append((item ?? string.Empty).Replace(SEPARATOR, ' ')).Append(QUOTE);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 今月のログファイルの末尾にログ1件を書き込む
        /// </summary>
        private void WriteRecord(string record_)
        {
            // The path nests user name, machine name and product folder under the log folder.
            // GetZeihoFolderName throws for an unknown product code, so such a write fails before
            // any file is touched.
            string folder = Path.Combine(Path.Combine(Path.Combine(myNumberFolderPath, Environment.UserName), Environment.MachineName),
                                         FendevioLogCommon.GetZeihoFolderName(productCode));
            Directory.CreateDirectory(folder);

            //今月の最後の連番のファイル（大きくなったら次の連番）
            string month = DateTime.Now.ToString("yyyyMM", CultureInfo.InvariantCulture);
            int no = 1;
            while (no < MAX_LOGFILE_NO && File.Exists(GetLogFileName(folder, month, no + 1))) no++;
            string path = GetLogFileName(folder, month, no);
            // A file of 1 MiB or more moves writing to the next number, so a full 002 sends the
            // record to a new 003. At 999 there is no rollover, and file 999 keeps growing.
            if (no < MAX_LOGFILE_NO && File.Exists(path) && new FileInfo(path).Length >= MAX_LOGFILE_SIZE)
            {
                path = GetLogFileName(folder, month, no + 1);
            }

            // OpenOrCreate with FileShare.Read lets readers open the log, while any other open for
            // writing fails until this stream closes.
            using (FileStream fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read))
            {
                string endTag = "</" + ROOT_ELEMENT + ">";
                byte[] key;
                long position;
                // An empty file gets a new key from CipherUtility.CreateKey, stored encrypted in
                // the header's Keys element. Every later record in that file is encrypted with
                // this one key.
                if (fs.Length == 0)
                {
                    //新しいファイル：鍵を作ってヘッダーを書く
                    key = CipherUtility.CreateKey();
                    byte[] header = LogEncoding.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<" + ROOT_ELEMENT + ">\r\n" +
                                                        "<" + KEY_ELEMENT + ">" + CipherUtility.EncryptKey(key, "") + "</" + KEY_ELEMENT + ">\r\n");
                    fs.Write(header, 0, header.Length);
                    position = header.Length;
                }
                else
                {
                    //既存のファイル：鍵を読み、終了タグの位置から書く
                    byte[] buffer = new byte[fs.Length];
                    int read = 0;
                    while (read < buffer.Length)
                    {
                        int n = fs.Read(buffer, read, buffer.Length - read);
                        if (n == 0) break;
                        read += n;
                    }
                    string content = LogEncoding.GetString(buffer, 0, read);
                    int endIndex = content.LastIndexOf(endTag, StringComparison.Ordinal);
                    // Without a closing root tag there is no point to append at, so an IOException
                    // is thrown. ExecWriteMLog wraps it in LambdaException unless the folder has
                    // become unusable in the meantime.
                    if (endIndex < 0)
                    {
                        throw new IOException("マイナンバーログファイルが壊れています。(" + path + ")");
                    }
                    key = ReadKey(path, content);
                    // Turns the character index of the closing tag back into a byte offset by
                    // encoding the preceding text with the same UTF-8 encoding.
                    position = LogEncoding.GetByteCount(content.Substring(0, endIndex));
                }

                // The new value element is followed by the closing root tag again, so the file is
                // a complete XML document after each append.
                byte[] value = LogEncoding.GetBytes("<" + VALUE_ELEMENT + ">" + CipherUtility.EncryptDataString(record_, key) + "</" + VALUE_ELEMENT + ">\r\n" +
                                                   endTag + "\r\n");
                fs.Position = position;
                fs.Write(value, 0, value.Length);
                // Writing starts over the old closing tag, and SetLength then trims anything left
                // beyond the new end.
                fs.SetLength(fs.Position);
                fs.Flush();
            }
        }

        /// <summary>
        /// ログファイルのデータ鍵を返す
        /// </summary>
        private static byte[] ReadKey(string path_, string content_)
        {
            string startTag = "<" + KEY_ELEMENT + ">";
            // Finds the first Keys element. A missing start tag, or an end tag before the start,
            // means a damaged file and throws IOException.
            int start = content_.IndexOf(startTag, StringComparison.Ordinal);
            int end = content_.IndexOf("</" + KEY_ELEMENT + ">", StringComparison.Ordinal);
            if (start < 0 || end < start)
            {
                throw new IOException("マイナンバーログファイルが壊れています。(" + path_ + ")");
            }
            start += startTag.Length;
            return CipherUtility.DecryptKey(content_.Substring(start, end - start), "");
        }

        /// <summary>
        /// ログファイル名（yyyyMM＋連番3桁の9桁）
        /// </summary>
        private static string GetLogFileName(string folder_, string month_, int no_)
        {
            // The number is zero-padded to three digits, so 7 becomes "007" and the name before
            // .mlog is nine characters.
            return Path.Combine(folder_, month_ + no_.ToString("000") + LOG_EXTENSION);
        }
        #endregion
    }
}
