/*
 * Hosts one backup-or-restore panel at a time and forwards the toolbar's commands to it.
 * SelectBackup and SelectRestore first run CheckDataManagePath, which clears stored folder paths
 * that no longer exist and saves the settings. They then dispose any earlier UserControlC500 and
 * build a fresh one labelled "バックアップ" or "リストア" inside pnlCenter. The BackUp, Restore and option
 * methods only forward to that current instance, so one of the Select methods must have succeeded
 * first. Escape pressed in the child's grid raises ExecClose to the owner, and static CheckDrive
 * vets a chosen folder's drive before it is used.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.FendevioCommon2;
 
namespace Hand.Fendevio.MynumberAdminTool
{
    public partial class UserControlDataManage : UserControl
    {

        /// <summary>
        /// Settings and message services passed in by the owner and handed on unchanged to every
        /// UserControlC500 this control creates.
        /// </summary>
        MynumberConfigManager mynumberConfigManager;
        ConfigManager configManager;
        MessageManager messageManager;

        /// <summary>
        /// The panel now shown in pnlCenter; it is replaced on each Select call and is null only
        /// until the first successful one.
        /// </summary>
        public UserControlC500 UcC500;

        public FormBackupRestore formBackupRestore;

        #region 各イベントメソッド
        /// <summary>
        /// Raised when Escape is pressed in the child panel's grid, so the owner can close this
        /// view.
        /// </summary>
        public delegate void onClose();
        public event onClose ExecClose;
        #endregion

        public UserControlDataManage(MynumberConfigManager mynumberConfigManager_, ConfigManager configManager_, MessageManager messageManager_, FormBackupRestore formBackupRestore_)
        {
            InitializeComponent();

            mynumberConfigManager = mynumberConfigManager_;
            configManager = configManager_;
            messageManager = messageManager_;
            formBackupRestore = formBackupRestore_;
        }

        /// <summary>
        /// 検索条件設定初期化
        /// </summary>
        public static void SettingReset()
        {
            UserControlC500.SettingReset();
        }

        /// <summary>
        /// Backup is the view shown first; if the path check fails, no child panel is created and
        /// the forwarding methods below have nothing to call.
        /// </summary>
        private void UserControlDataManage_Load(object sender, EventArgs e)
        {
            //--------------------
            // バックアップ情報設定
            //--------------------
            SelectBackup();
        }

        #region バックアップ

        /// <summary>
        /// バックアップ
        /// </summary>
        public void BackUp()
        {
            UcC500.BackUp();
        }

        /// <summary>
        /// バックアップ用フォルダ選択
        /// </summary>
        public void SelectBackUpFolder()
        {
            UcC500.SelectBackUpFolder();
        }

        /// <summary>
        /// バックアップオプション設定
        /// </summary>
        public void BackUpOption()
        {
            UcC500.BackUpOption();
        }
        #endregion

        #region リストア

        /// <summary>
        /// リストア
        /// </summary>
        public void Restore()
        {
            UcC500.Restore();
        }

        /// <summary>
        /// リストア用フォルダ選択
        /// </summary>
        public void SelectRestoreFolder()
        {
            UcC500.SelectRestoreFolder();
        }

        /// <summary>
        /// リストアオプション設定
        /// </summary>
        public void RestoreOption()
        {
            UcC500.RestoreOption();
        }
        #endregion

        /// <summary>
        /// バックアップ オンクリック
        /// </summary>
        /// <returns></returns>
        public bool SelectBackup()
        {
            if (CheckDataManagePath(configManager) == false)
            {
                return false;
            }
            // The old panel is disposed before the new one is built, so only one child sits in
            // pnlCenter and its key handler goes with it.
            userControlClose();

            // ツールバー表示
            this.pnlTop.Visible = true;

            // バックアップユーザコントロールオープン
            UcC500 = new UserControlC500("バックアップ",mynumberConfigManager,configManager,messageManager,this);
            
            // The handler is attached to the new grid on each creation, since the previous grid
            // was disposed along with its panel.
            UcC500.ultraGridDataList.PreviewKeyDown += new PreviewKeyDownEventHandler(OnPreviewKeyDown);

            UcC500.Parent = this.pnlCenter;
            UcC500.Dock = DockStyle.Fill;
            UcC500.Show();
            return true;
        }
        /// <summary>
        /// esc処理
        /// </summary>
        private void OnPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Setting IsInputKey keeps Escape from being handled as a dialog key before ExecClose
            // is raised.
            if (e.KeyCode == Keys.Escape)
            {
                //イベントを横取りする
                e.IsInputKey = true;

                ExecClose();
            }
        }

        /// <summary>
        /// レストア オンクリック
        /// </summary>
        /// <returns></returns>
        public bool SelectRestore()
        {
            if (CheckDataManagePath(configManager) == false)
            {
                return false;
            }
            userControlClose();

            // ツールバー表示
            this.pnlTop.Visible = true;

            // レストアユーザコントロールオープン
            UcC500 = new UserControlC500("リストア",mynumberConfigManager,configManager,messageManager,this);

            UcC500.ultraGridDataList.PreviewKeyDown += new PreviewKeyDownEventHandler(OnPreviewKeyDown);

            UcC500.Parent = this.pnlCenter;
            UcC500.Dock = DockStyle.Fill;
            UcC500.Show();
            return true;
        }

        /// <summary>
        /// Safe to call when no panel exists yet; afterwards UcC500 is null until the next Select
        /// call assigns it.
        /// </summary>
        private void userControlClose()
        {
            if (this.UcC500 != null)
            {
                UcC500.Dispose();
                UcC500 = null;
            }
        }

        /// <summary>
        /// Fills the header's two title/folder label pairs; passing "" for any argument leaves that
        /// label's current text as it is.
        /// </summary>
        public void SetDirInfo(
            string lblTitle1_,
            string lblFolder1_,
            string lblTitle2_,
            string lblFolder2_
            )
        {

            // ▼表示
            lblYajirushi.Text = "▼";

            if (lblTitle1_ != "")
            {
                // 　タイトル表示
                lblTitle1.Text = lblTitle1_;
            }
            // 　ディレクトリ表示
            if (lblFolder1_ != "")
            {
                lblFolder1.Text = lblFolder1_;
            }
            if (lblTitle2_ != "")
            {
                //タイトル表示
                lblTitle2.Text = lblTitle2_;
            }
            // ディレクトリ表示
            if (lblFolder2_ != "")
            {
                lblFolder2.Text = lblFolder2_;
            }
        }

        /// <summary>
        /// データ管理フォルダチェック
        /// </summary>
        /// <param name="configManager_"></param>
        /// <returns></returns>
        public static bool CheckDataManagePath(ConfigManager configManager_)
        {
            // The result is false only when an exception escapes, for example from Save; missing
            // folders still give true.
            bool result = false;
            try
            {
                // Directory.Exists also returns false for an empty or invalid path, so a cleared
                // setting stays "" on later checks.
                if (Directory.Exists(configManager_.Setting.BackUpDirectory))
                {
                    // 存在する場合は処理はしない
                }
                else
                {
                    configManager_.Setting.BackUpDirectory = "";
                    string AA = configManager_.Setting.BackUpDirectory;
                }

                if (Directory.Exists(configManager_.Setting.RestoreDirectory))
                {
                    // 存在する場合は処理はしない
                }
                else
                {
                    configManager_.Setting.RestoreDirectory = "";
                    string AA = configManager_.Setting.RestoreDirectory;
                }
                // The settings are saved even when neither path changed.
                configManager_.Save();
                result = true;
            }
            catch
            {
                return false;
            }
            return result;
        }

        /// <summary>
        /// ドライブエラーチェック
        /// </summary>
        /// <returns></returns>
        public static bool CheckDrive(MessageManager messageManager_, string folderName_)
        {
            try
            {
                // 選択したフォルダ
                string serverFolder = folderName_;

                // サーバーの場合はチェックしない
                if (serverFolder.StartsWith(@"\\", StringComparison.Ordinal))
                {
                    return true;
                }
                // The drive letter is taken from the first character, so "D:\Work" is checked as
                // drive "D"; an empty string throws here and ends in the N08 message.
                var info = new DriveInfo("" + serverFolder[0]);

                // Unknown and NoRootDirectory drives fall to the else branch and are rejected.
                if (info.DriveType == DriveType.Fixed ||
                    info.DriveType == DriveType.CDRom ||
                    info.DriveType == DriveType.Ram ||
                    info.DriveType == DriveType.Network ||
                    info.DriveType == DriveType.Removable)
                {
                    // フォルダ以外が選択された場合はエラー
                    if (serverFolder.Substring(3, serverFolder.Length - 3) == "")
                    {
                        messageManager_.MessageShow("N08");  // FDのもしくはCD等を検出
                        return false;
                    }
                }
                else  // FDのもしくはCD
                {
                    messageManager_.MessageShow("N08");  // FDのもしくはCD等を検出
                    return false;
                }
            }
            catch
            {
                // Any failure in the checks above, such as an empty or too-short path, shows the
                // same N08 message and returns false.
                messageManager_.MessageShow("N08");  // FDのもしくはCD等を検出
                return false;
            }
            return true;
        }
    }
}
