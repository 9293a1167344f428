/*
 * Checks an update server for newer program files and downloads them into the Update folder under
 * the startup folder. When the form is shown it fetches the version list asynchronously. The
 * completion handler deserializes the list, compares each entry with the installed version from
 * GetVersion, and fills newPrograms and the list view. The Download button then fetches
 * newPrograms one file at a time, chaining through DownloadNext and the file-completed handler,
 * with downloadIndex and downloadingPath tracking the file in progress. When every file has
 * arrived, ProgramFiles is filled and the form closes with OK. Only one WebClient is used, so its
 * requests never overlap.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>
    /// 更新サーバーのバージョン一覧(VersionXMLFileName)とインストールされているファイルのバージョンを比べ、
    /// 新しいファイルを起動フォルダの Update フォルダにダウンロードする画面
    /// </summary>
    public partial class FormDownload : Form
    {
        /// <summary>インストールされているモジュールのバージョンを返す(読めないときは "0")</summary>
        /// <param name="moduleName">モジュールのフルパス</param>
        public delegate string InvokeGetVersion(string moduleName);

        /// <summary>ServerURL の指定がないときの更新サーバー</summary>
        private const string DEFAULT_SERVER_URL = "http://127.0.0.1:8780/";

        /// <summary>ダウンロード先のフォルダ名(起動フォルダの下)</summary>
        private const string UPDATE_FOLDER_NAME = "Update";

        /// <summary>インストールされているモジュールのバージョンを返す処理</summary>
        public InvokeGetVersion GetVersion;

        /// <summary>
        /// Base address of the server, always ending in a slash, so relative file names resolve
        /// under it.
        /// </summary>
        private readonly Uri serverUri;
        private readonly ProductType productType;
        private readonly WebClient webClient;
        private string versionXMLFileName = "";
        private ProgramFiles programFiles;
        /// <summary>
        /// Whole list from the server; DownloadNext copies its AfterUpdateEXEMD5 into the result.
        /// </summary>
        private ProgramFiles serverProgramFiles;
        /// <summary>
        /// Server entries newer than the installed copy, in server order; this is also the download
        /// order.
        /// </summary>
        private readonly List<ProgramFile> newPrograms = new List<ProgramFile>();
        /// <summary>
        /// Index in newPrograms of the file now downloading; it advances only after a file
        /// succeeds.
        /// </summary>
        private int downloadIndex;
        /// <summary>
        /// Target of the current download, deleted again if that download fails or is cancelled.
        /// </summary>
        private string downloadingPath = "";

        /// <param name="serverURL_">更新サーバーの URL("" のときは既定の URL)</param>
        /// <param name="productType_">製品</param>
        /// <param name="isTooltipShow_">ツールチップを表示するか</param>
        /// <param name="isUseProxyServer_">OS のプロキシ設定を使うか</param>
        public FormDownload(string serverURL_, ProductType productType_, bool isTooltipShow_, bool isUseProxyServer_)
        {
            InitializeComponent();

            string url = string.IsNullOrEmpty(serverURL_) ? DEFAULT_SERVER_URL : serverURL_;
            if (!url.EndsWith("/")) url += "/";
            serverUri = new Uri(url);
            productType = productType_;

            toolTip1.Active = isTooltipShow_;

            webClient = new WebClient();
            // A null proxy makes the client connect directly instead of using the system proxy.
            webClient.Proxy = isUseProxyServer_ ? WebRequest.GetSystemWebProxy() : null;
            // Disables caching so each check sees the server's current list and files.
            webClient.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
            // The same client serves both the list request and every file download, so these
            // handlers receive both kinds of completion.
            webClient.DownloadDataCompleted += new DownloadDataCompletedEventHandler(webClient_DownloadDataCompleted);
            webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(webClient_DownloadProgressChanged);
            webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(webClient_DownloadFileCompleted);
        }

        /// <summary>サーバーのバージョン一覧のファイル名</summary>
        public string VersionXMLFileName
        {
            get { return versionXMLFileName; }
            set { versionXMLFileName = value; }
        }

        /// <summary>ダウンロードしたファイルの一覧(ダウンロードしていないときは null)</summary>
        public ProgramFiles ProgramFiles
        {
            get { return programFiles; }
        }

        /// <summary>ダウンロード先のフォルダ</summary>
        private static string UpdateDirectory
        {
            get { return Path.Combine(Application.StartupPath, UPDATE_FOLDER_NAME); }
        }

        private void FormDownload_Shown(object sender, EventArgs e)
        {
            // バージョン一覧を取得する
            labelMessage.Text = "更新プログラムを確認しています...";
            progressBarDownload.Style = ProgressBarStyle.Marquee;
            // The header is set before the first request and stays on the client for the file
            // downloads as well.
            webClient.Headers[HttpRequestHeader.UserAgent] = "FendevioCommon2/" + VersionClass.GetVersion() + " (" + productType.ToString() + ")";
            try
            {
                webClient.DownloadDataAsync(new Uri(serverUri, versionXMLFileName));
            }
            catch (Exception)
            {
                // Only errors thrown while starting the request arrive here; failures during
                // transfer reach the completion handler through e.Error.
                ShowConnectError();
            }
        }

        private void webClient_DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e)
        {
            progressBarDownload.Style = ProgressBarStyle.Blocks;
            progressBarDownload.Value = 0;
            // Closing the form cancels the request, and the form may already be disposed, so
            // controls are not touched further.
            if (e.Cancelled || IsDisposed) return;
            if (e.Error != null)
            {
                ShowConnectError();
                return;
            }

            try
            {
                using (MemoryStream ms = new MemoryStream(e.Result))
                {
                    serverProgramFiles = (ProgramFiles)new XmlSerializer(typeof(ProgramFiles)).Deserialize(ms);
                }
            }
            catch (Exception)
            {
                labelMessage.Text = "更新サーバーのバージョン情報を読み込めませんでした。\r\nしばらくしてから再度お試し下さい。";
                return;
            }

            // インストールされているファイルより新しいものを選ぶ
            newPrograms.Clear();
            listViewFiles.Items.Clear();
            foreach (ProgramFile item in serverProgramFiles.Programs)
            {
                // Skips entries whose file name contains a directory part, so every path joined
                // below lies directly in the startup or Update folder.
                if (item == null || string.IsNullOrEmpty(item.FileName) || item.FileName != Path.GetFileName(item.FileName)) continue;

                string localPath = Path.Combine(Application.StartupPath, item.FileName);
                string localVersion = "0";
                if (GetVersion != null)
                {
                    localVersion = GetVersion(localPath);
                    if (string.IsNullOrEmpty(localVersion)) localVersion = "0";
                }
                // Compares parsed Version values, not strings, so "1.10" is newer than "1.9".
                if (ParseVersion(item.Version) > ParseVersion(localVersion))
                {
                    newPrograms.Add(item);
                    listViewFiles.Items.Add(new ListViewItem(new string[] { item.FileName, File.Exists(localPath) ? localVersion : "なし", item.Version }));
                }
            }

            if (newPrograms.Count == 0)
            {
                labelMessage.Text = "お使いのプログラムは最新です。\r\n更新の必要はありません。";
                // With nothing to update, Enter closes the form.
                this.AcceptButton = buttonClose;
                buttonClose.Focus();
                return;
            }

            labelMessage.Text = "新しいプログラムがあります。\r\n「ダウンロード」ボタンを押すと、ダウンロードしてプログラムを更新します。";
            buttonDownload.Enabled = true;
            buttonDownload.Focus();
        }

        private void buttonDownload_Click(object sender, EventArgs e)
        {
            buttonDownload.Enabled = false;
            try
            {
                // CreateDirectory does nothing if the folder already exists.
                Directory.CreateDirectory(UpdateDirectory);
            }
            catch (Exception)
            {
                labelMessage.Text = "ダウンロード先のフォルダを作成できませんでした。\r\n" + UpdateDirectory;
                return;
            }
            downloadIndex = 0;
            DownloadNext();
        }

        /// <summary>次のファイルをダウンロードする(全部終わったら画面を閉じる)</summary>
        private void DownloadNext()
        {
            // Reached after the last file succeeds. ProgramFiles stays null until this point, so
            // callers can tell a finished download from a cancelled one.
            if (downloadIndex >= newPrograms.Count)
            {
                programFiles = new ProgramFiles();
                programFiles.Programs = new List<ProgramFile>(newPrograms);
                programFiles.AfterUpdateEXEMD5 = serverProgramFiles.AfterUpdateEXEMD5;
                labelMessage.Text = "ダウンロードが完了しました。";
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }

            ProgramFile item = newPrograms[downloadIndex];
            labelMessage.Text = "ダウンロードしています... (" + (downloadIndex + 1) + "/" + newPrograms.Count + ")\r\n" + item.FileName;
            progressBarDownload.Value = 0;
            downloadingPath = Path.Combine(UpdateDirectory, item.FileName);
            try
            {
                // Escaping keeps the whole file name in one URL segment; for example, a space
                // becomes %20.
                webClient.DownloadFileAsync(new Uri(serverUri, Uri.EscapeDataString(item.FileName)), downloadingPath);
            }
            catch (Exception)
            {
                ShowDownloadError(item.FileName);
            }
        }

        private void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            if (IsDisposed) return;
            // Progress is shown only in block style; the marquee used while checking ignores
            // Value.
            if (progressBarDownload.Style == ProgressBarStyle.Blocks)
            {
                // Clamps the percentage to 0..100 before assigning it to the bar.
                progressBarDownload.Value = Math.Max(0, Math.Min(100, e.ProgressPercentage));
            }
        }

        private void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Cancelled || e.Error != null)
            {
                // 途中まで書いたファイルは残さない
                try
                {
                    File.Delete(downloadingPath);
                }
                catch (Exception) { }
                // A cancel comes from closing the form, so no message is shown; downloadIndex
                // still points at the failed file because it is not incremented on this path.
                if (!e.Cancelled && !IsDisposed)
                {
                    ShowDownloadError(newPrograms[downloadIndex].FileName);
                }
                return;
            }
            downloadIndex++;
            DownloadNext();
        }

        private void FormDownload_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (webClient.IsBusy)
            {
                // Stops any pending list or file request; the completion handlers then see
                // Cancelled and do nothing visible.
                webClient.CancelAsync();
            }
        }

        private void ShowConnectError()
        {
            labelMessage.Text = "更新サーバーに接続できませんでした。\r\nインターネットへの接続、プロキシの設定を確認して下さい。";
            this.AcceptButton = buttonClose;
        }

        private void ShowDownloadError(string fileName_)
        {
            labelMessage.Text = "ダウンロードに失敗しました。(" + fileName_ + ")\r\nしばらくしてから再度お試し下さい。";
            progressBarDownload.Value = 0;
        }

        /// <summary>バージョン文字列を比べられる形にする(読めないものは 0)</summary>
        private static Version ParseVersion(string version_)
        {
            string s = (version_ ?? "").Trim();
            // Drops any suffix starting at '+', space or '-': "1.2.3-beta" becomes "1.2.3".
            int end = s.IndexOfAny(new char[] { '+', ' ', '-' });
            if (end >= 0) s = s.Substring(0, end);
            // Commas count as dots, so "1,2,3" is read like "1.2.3".
            string[] parts = s.Replace(',', '.').Split('.');
            int[] numbers = new int[4];
            for (int i = 0; i < parts.Length; i++)
            {
                // More than four parts, or a part that is not a non-negative integer, makes the
                // whole string 0.0.0.0. Missing parts stay 0: "1.2" gives 1.2.0.0.
                if (i >= 4 || !int.TryParse(parts[i].Trim(), out numbers[i]) || numbers[i] < 0)
                {
                    return new Version(0, 0, 0, 0);
                }
            }
            return new Version(numbers[0], numbers[1], numbers[2], numbers[3]);
        }
    }
}
