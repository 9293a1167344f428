/*
 * A settings page that lets the user pick the data and log folders and turn on a startup password.
 * The host sets DataWorkDirectory, LogWorkDirectory and UsePassword, then reads them back along
 * with Pass and ConfirmPass once the user is done. Each folder button runs a loop around a folder
 * browser that keeps reopening the dialog until a chosen path passes the checks or the user
 * cancels. Only a passing path is written through the property, which also refreshes the label and
 * tooltip. The password check box enables the input group and clears both boxes when turned off.
 */
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.FendevioCipher;
using Infragistics.Win.UltraWinToolTip;
using System;

namespace Hand.Fendevio.MynumberAdminTool
{
    /// <summary>
    /// 汎用設定のユーザコントロール。
    /// </summary>
    public class UCSettingGeneral : SettingUserControlBase
    {
        /// <summary>
        /// Tooltip contents for the two folder labels. The property setters rewrite their title and
        /// text each time the folder changes, so these must exist before either setter runs, which
        /// the constructor ensures.
        /// </summary>
        private UltraToolTipInfo dataWorkDirToolTipInfo;
        private UltraToolTipInfo logWorkDirToolTipInfo;
        private MynumberConfigManager mConfig;
        /// <summary>
        /// Backing value for DataWorkDirectory, also used as the starting folder whenever the
        /// browser is reopened.
        /// </summary>
        private string dataWorkDirectory;
        private string logWorkDirectory;

        /// <summary>
        /// Holds designer components that Dispose releases; it stays null unless something is added
        /// to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLogWorkDirectory;
        private System.Windows.Forms.Label lblWorkDirectoryLog;
        private Infragistics.Win.Misc.UltraButton btnFolderSelectLog;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxDataWorkDirectory;
        private System.Windows.Forms.Label lblWorkDirectoryData;
        private Infragistics.Win.Misc.UltraButton btnFolderSelectData;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPassword;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPasswordInput;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxConfirm;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxNewPass;
        private System.Windows.Forms.CheckBox ultraCheckPassword;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;

        public UCSettingGeneral(MessageManager messageManager_)
        {
            // Builds the controls first, because the tooltip setup below and the property setters
            // use the labels and text boxes created there.
            InitializeComponent();

            messageManager = messageManager_;

            mConfig = MynumberConfigManager.GetInstance();

            //データ保存先フォルダのツールチップ
            dataWorkDirToolTipInfo = new UltraToolTipInfo();
            // Attaches the info object to the label, switches it on or off from the shared config
            // flag, and records it in the base class list.
            ultraToolTipManagerBase.SetUltraToolTip(lblWorkDirectoryData, dataWorkDirToolTipInfo);
            CommonUtility.SetTooltipEnable(ultraToolTipManagerBase, lblWorkDirectoryData, ConfigManager.GetInstance().Setting.IsTooltipShow);
            tooltipInfoList.Add(dataWorkDirToolTipInfo);

            //ログ保存先フォルダのツールチップ
            logWorkDirToolTipInfo = new UltraToolTipInfo();
            ultraToolTipManagerBase.SetUltraToolTip(lblWorkDirectoryLog, logWorkDirToolTipInfo);
            CommonUtility.SetTooltipEnable(ultraToolTipManagerBase, lblWorkDirectoryLog, ConfigManager.GetInstance().Setting.IsTooltipShow);
            tooltipInfoList.Add(logWorkDirToolTipInfo);

            // マネージャに情報を登録します。
            this.SetTooltip(this.btnFolderSelectData, "データ保存先フォルダを変更します", "");
            this.SetTooltip(this.btnFolderSelectLog, "ログ保存先フォルダを変更します", "");
            this.SetTooltip(this.textBoxConfirm, "パスワードの文字\r\nとして使用できるのは\r\nアルファベットと数字のみです\r\n・a～z\r\n・A～Z\r\n・0～9","パスワードの入力");
            this.SetTooltip(this.textBoxNewPass, "パスワードの文字\r\nとして使用できるのは\r\nアルファベットと数字のみです\r\n・a～z\r\n・A～Z\r\n・0～9","パスワードの入力");
            
            // 基本上記と同じなので、使用するTooltipの表示/非表示のみ行えばOK
            this.SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);

        }

        /// <summary>
        /// データ保存先フォルダ。
        /// </summary>
        public string DataWorkDirectory
        {
            get { return dataWorkDirectory; }
            set
            {
                // Stores the path, shows it on the label and rebuilds the tooltip with the path as
                // its first line, followed by fixed guidance text.
                dataWorkDirectory = value;
                lblWorkDirectoryData.Text = dataWorkDirectory;
                dataWorkDirToolTipInfo.ToolTipTitle = "データ保存先フォルダ";
                dataWorkDirToolTipInfo.ToolTipText = dataWorkDirectory + System.Environment.NewLine
                    + "マイナンバーデータの保存場所です" + System.Environment.NewLine
                    + "データ保存先フォルダはあまり頻繁に変更しないでください" + System.Environment.NewLine
                    + System.Environment.NewLine
                    + "・別の場所のデータを開く場合は、リストアでデータをデータ保存先フォルダにコピーする" + System.Environment.NewLine
                    + "・別の場所にデータを保存したい場合は、バックアップでデータをコピーする";
            }
        }

        /// <summary>
        /// ログ保存先フォルダ。
        /// </summary>
        public string LogWorkDirectory
        {
            get { return logWorkDirectory; }
            set
            {
                // Same pattern as DataWorkDirectory: the label and tooltip are refreshed on every
                // assignment, with the path as the tooltip's first line.
                logWorkDirectory = value;
                lblWorkDirectoryLog.Text = logWorkDirectory;
                logWorkDirToolTipInfo.ToolTipTitle = "ログ保存先フォルダ";
                logWorkDirToolTipInfo.ToolTipText = logWorkDirectory + System.Environment.NewLine
                    + "アクセスログの保存場所です" + System.Environment.NewLine
                    + "ログ保存先フォルダはあまり頻繁に変更しないでください";
            }
        }

        private void btnFolderSelectData_Click(object sender, System.EventArgs e)
        {
            // When the data directory lock reports true, message N66 is shown and no dialog opens;
            // the log button applies the same check.
            if (MynumberConfigManager.GetInstance().LockDataDirectory())
            {
                messageManager.MessageShow("N66");
                return;
            }

            bool bToExit = false;

            // Each pass reopens the browser at the stored folder, so after a rejected choice the
            // dialog starts again from the last accepted path rather than from the rejected one.
            while (!bToExit)
            {
                folderBrowserDialog1.SelectedPath = dataWorkDirectory;

                DialogResult dr = folderBrowserDialog1.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    try
                    {
                        string selectPath = folderBrowserDialog1.SelectedPath;
                        // A path that fails CheckFavoriteDirectory is routed through the catch, so
                        // it shows N08 like any other exception and the loop repeats.
                        if (!MynumberConfigSettingClass.CheckFavoriteDirectory(selectPath))
                        {
                            throw new Exception();
                        }
                        // The path returned here, not the raw selection, is what the remaining
                        // checks and the property use.
                        selectPath = MynumberConfigSettingClass.CheckDirectory(selectPath, DataWorkDirectory);

                        // フォルダの存在確認
                        if (((FileSystemError.FsFolderNotExist | FileSystemError.FsFileNotExist | FileSystemError.FsFolderHasFiles) & FSManager.FolderCheck(selectPath)) != 0)
                        {
                            messageManager.MessageShow("N07");
                            // continue skips setting bToExit, so the dialog opens again.
                            continue;
                        }

                        //OSの操作限界を上回る場合
                        if (selectPath.Length > 180)
                        {
                            messageManager.MessageShow("N07");
                            continue;
                        }

                        DataWorkDirectory = selectPath;
                        bToExit = true;
                    }
                    catch (Exception)
                    {
                        // Any exception, including the one thrown above, shows N08 and leaves
                        // bToExit false, so the dialog reopens.
                        messageManager.MessageShow("N08");
                    }
                }
                else
                {
                    // Cancel or any result other than OK ends the loop and leaves the stored
                    // folder unchanged.
                    bToExit = true;
                }
            }

        }

        /// <summary>
        /// Same loop as the data button, except that the folder check uses FolderCheck_MyNumberLog
        /// and accepts only a result of exactly NoError, showing N76 otherwise.
        /// </summary>
        private void btnFolderSelectLog_Click(object sender, System.EventArgs e)
        {
            if (MynumberConfigManager.GetInstance().LockDataDirectory())
            {
                messageManager.MessageShow("N66");
                return;
            }

            bool bToExit = false;

            while (!bToExit)
            {
                folderBrowserDialog1.SelectedPath = logWorkDirectory;

                DialogResult dr = folderBrowserDialog1.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    try
                    {
                        string selectPath = folderBrowserDialog1.SelectedPath;
                        if (!MynumberConfigSettingClass.CheckFavoriteDirectory(selectPath))
                        {
                            throw new Exception();
                        }
                        selectPath = MynumberConfigSettingClass.CheckDirectory(selectPath, LogWorkDirectory);

                        // 選択フォルダにデータファイルがあるならば入力し直し
                        if (FSManager.FolderCheck_MyNumberLog(selectPath) != FileSystemError.NoError)
                        {
                            messageManager.MessageShow("N76");
                            continue;
                        }

                        //OSの操作限界を上回る場合
                        if (selectPath.Length > 180)
                        {
                            messageManager.MessageShow("N07");
                            continue;
                        }

                        LogWorkDirectory = selectPath;
                        bToExit = true;
                    }
                    catch (Exception)
                    {
                        messageManager.MessageShow("N08");
                    }
                }
                else
                {
                    bToExit = true;
                }
            }
        }

        /// <summary>
        /// パスワードを使用するか。
        /// </summary>
        public bool UsePassword
        {
            get { return ultraCheckPassword.Checked; }
            set
            {
                // Turning the option off through the setter also empties both boxes, so
                // ConfirmPass reads empty afterwards.
                ultraCheckPassword.Checked = value;
                if (!ultraCheckPassword.Checked)
                {
                    this.textBoxNewPass.Text = "";
                    this.textBoxConfirm.Text = "";
                }
            }
        }

        /// <summary>
        /// 入力されたパスワード。
        /// </summary>
        public string Pass
        {
            get
            {
                // When the option is off, this returns an empty string whatever the box contains.
                if (ultraCheckPassword.Checked)
                {
                    return this.textBoxNewPass.Text;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// 入力された再確認用パスワード。
        /// </summary>
        public string ConfirmPass
        {
            // Unlike Pass, this reads the box directly without checking the option.
            get { return this.textBoxConfirm.Text; }
        }

        private void ultraCheckPassword_CheckedChanged(object sender, System.EventArgs e)
        {
            // Enables the input group to match the box, then goes through UsePassword so the
            // clearing rule runs. Assigning the same Checked value does not raise this event
            // again, so this does not recurse.
            this.ultraGroupBoxPasswordInput.Enabled = ultraCheckPassword.Checked;
            UsePassword = ultraCheckPassword.Checked;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Controls are added in the order password, log, data, panel1, and
        /// WinForms docks the last-added first. So the warning panel sits at the top, the data
        /// group below it, then the log group, and the password group fills the rest. Both password
        /// boxes accept at most 4 characters, and the password input group starts disabled until
        /// the check box is ticked.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSettingGeneral));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxLogWorkDirectory = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblWorkDirectoryLog = new System.Windows.Forms.Label();
            this.btnFolderSelectLog = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBoxDataWorkDirectory = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblWorkDirectoryData = new System.Windows.Forms.Label();
            this.btnFolderSelectData = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBoxPassword = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckPassword = new System.Windows.Forms.CheckBox();
            this.ultraGroupBoxPasswordInput = new Infragistics.Win.Misc.UltraGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxConfirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textBoxNewPass = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLogWorkDirectory)).BeginInit();
            this.ultraGroupBoxLogWorkDirectory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxDataWorkDirectory)).BeginInit();
            this.ultraGroupBoxDataWorkDirectory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPassword)).BeginInit();
            this.ultraGroupBoxPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPasswordInput)).BeginInit();
            this.ultraGroupBoxPasswordInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNewPass)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBoxLogWorkDirectory
            // 
            this.ultraGroupBoxLogWorkDirectory.BorderStyle = ((Infragistics.Win.Misc.GroupBoxBorderStyle)(4));
            appearance1.AlphaLevel = ((short)(1));
            this.ultraGroupBoxLogWorkDirectory.ContentAreaAppearance = appearance1;
            this.ultraGroupBoxLogWorkDirectory.Controls.Add(this.lblWorkDirectoryLog);
            this.ultraGroupBoxLogWorkDirectory.Controls.Add(this.btnFolderSelectLog);
            this.ultraGroupBoxLogWorkDirectory.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBoxLogWorkDirectory.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            appearance2.BackColor2 = System.Drawing.Color.LightBlue;
            appearance2.FontData.BoldAsString = "True";
            appearance2.FontData.SizeInPoints = 11F;
            appearance2.ForeColor = System.Drawing.Color.DarkBlue;
            this.ultraGroupBoxLogWorkDirectory.HeaderAppearance = appearance2;
            this.ultraGroupBoxLogWorkDirectory.Location = new System.Drawing.Point(0, 205);
            this.ultraGroupBoxLogWorkDirectory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraGroupBoxLogWorkDirectory.Name = "ultraGroupBoxLogWorkDirectory";
            this.ultraGroupBoxLogWorkDirectory.Size = new System.Drawing.Size(566, 145);
            this.ultraGroupBoxLogWorkDirectory.TabIndex = 5;
            this.ultraGroupBoxLogWorkDirectory.Text = "ログ保存先フォルダ";
            this.ultraGroupBoxLogWorkDirectory.ViewStyle = ((Infragistics.Win.Misc.GroupBoxViewStyle)(4));
            // 
            // lblWorkDirectoryLog
            // 
            this.lblWorkDirectoryLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWorkDirectoryLog.Location = new System.Drawing.Point(183, 41);
            this.lblWorkDirectoryLog.Name = "lblWorkDirectoryLog";
            this.lblWorkDirectoryLog.Size = new System.Drawing.Size(350, 95);
            this.lblWorkDirectoryLog.TabIndex = 4;
            this.lblWorkDirectoryLog.Text = resources.GetString("lblWorkDirectoryLog.Text");
            this.lblWorkDirectoryLog.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnFolderSelectLog
            // 
            this.btnFolderSelectLog.Location = new System.Drawing.Point(26, 74);
            this.btnFolderSelectLog.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFolderSelectLog.Name = "btnFolderSelectLog";
            this.btnFolderSelectLog.Size = new System.Drawing.Size(142, 30);
            this.btnFolderSelectLog.TabIndex = 3;
            this.btnFolderSelectLog.Text = "フォルダ選択(&L)";
            this.btnFolderSelectLog.Click += new System.EventHandler(this.btnFolderSelectLog_Click);
            // 
            // ultraGroupBoxDataWorkDirectory
            // 
            this.ultraGroupBoxDataWorkDirectory.BorderStyle = ((Infragistics.Win.Misc.GroupBoxBorderStyle)(4));
            appearance3.AlphaLevel = ((short)(1));
            this.ultraGroupBoxDataWorkDirectory.ContentAreaAppearance = appearance3;
            this.ultraGroupBoxDataWorkDirectory.Controls.Add(this.lblWorkDirectoryData);
            this.ultraGroupBoxDataWorkDirectory.Controls.Add(this.btnFolderSelectData);
            this.ultraGroupBoxDataWorkDirectory.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBoxDataWorkDirectory.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            appearance4.BackColor2 = System.Drawing.Color.LightBlue;
            appearance4.FontData.BoldAsString = "True";
            appearance4.FontData.SizeInPoints = 11F;
            appearance4.ForeColor = System.Drawing.Color.DarkBlue;
            this.ultraGroupBoxDataWorkDirectory.HeaderAppearance = appearance4;
            this.ultraGroupBoxDataWorkDirectory.Location = new System.Drawing.Point(0, 60);
            this.ultraGroupBoxDataWorkDirectory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraGroupBoxDataWorkDirectory.Name = "ultraGroupBoxDataWorkDirectory";
            this.ultraGroupBoxDataWorkDirectory.Size = new System.Drawing.Size(566, 145);
            this.ultraGroupBoxDataWorkDirectory.TabIndex = 0;
            this.ultraGroupBoxDataWorkDirectory.Text = "データ保存先フォルダ";
            this.ultraGroupBoxDataWorkDirectory.ViewStyle = ((Infragistics.Win.Misc.GroupBoxViewStyle)(4));
            // 
            // lblWorkDirectoryData
            // 
            this.lblWorkDirectoryData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWorkDirectoryData.Location = new System.Drawing.Point(183, 41);
            this.lblWorkDirectoryData.Name = "lblWorkDirectoryData";
            this.lblWorkDirectoryData.Size = new System.Drawing.Size(350, 95);
            this.lblWorkDirectoryData.TabIndex = 4;
            this.lblWorkDirectoryData.Text = resources.GetString("lblWorkDirectoryData.Text");
            this.lblWorkDirectoryData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnFolderSelectData
            // 
            this.btnFolderSelectData.Location = new System.Drawing.Point(26, 74);
            this.btnFolderSelectData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFolderSelectData.Name = "btnFolderSelectData";
            this.btnFolderSelectData.Size = new System.Drawing.Size(142, 30);
            this.btnFolderSelectData.TabIndex = 3;
            this.btnFolderSelectData.Text = "フォルダ選択(&W)";
            this.btnFolderSelectData.Click += new System.EventHandler(this.btnFolderSelectData_Click);
            // 
            // ultraGroupBoxPassword
            // 
            this.ultraGroupBoxPassword.BorderStyle = ((Infragistics.Win.Misc.GroupBoxBorderStyle)(4));
            appearance5.AlphaLevel = ((short)(1));
            this.ultraGroupBoxPassword.ContentAreaAppearance = appearance5;
            this.ultraGroupBoxPassword.Controls.Add(this.ultraCheckPassword);
            this.ultraGroupBoxPassword.Controls.Add(this.ultraGroupBoxPasswordInput);
            this.ultraGroupBoxPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxPassword.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            appearance6.BackColor2 = System.Drawing.Color.LightBlue;
            appearance6.FontData.BoldAsString = "True";
            appearance6.FontData.SizeInPoints = 11F;
            appearance6.ForeColor = System.Drawing.Color.DarkBlue;
            this.ultraGroupBoxPassword.HeaderAppearance = appearance6;
            this.ultraGroupBoxPassword.Location = new System.Drawing.Point(0, 350);
            this.ultraGroupBoxPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraGroupBoxPassword.Name = "ultraGroupBoxPassword";
            this.ultraGroupBoxPassword.Size = new System.Drawing.Size(566, 183);
            this.ultraGroupBoxPassword.TabIndex = 6;
            this.ultraGroupBoxPassword.Text = "起動用パスワード";
            this.ultraGroupBoxPassword.ViewStyle = ((Infragistics.Win.Misc.GroupBoxViewStyle)(4));
            // 
            // ultraCheckPassword
            // 
            this.ultraCheckPassword.AutoSize = true;
            this.ultraCheckPassword.Location = new System.Drawing.Point(15, 40);
            this.ultraCheckPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraCheckPassword.Name = "ultraCheckPassword";
            this.ultraCheckPassword.Size = new System.Drawing.Size(200, 22);
            this.ultraCheckPassword.TabIndex = 0;
            this.ultraCheckPassword.Text = "起動用パスワードを使用する(&P)";
            this.ultraCheckPassword.UseVisualStyleBackColor = true;
            this.ultraCheckPassword.CheckedChanged += new System.EventHandler(this.ultraCheckPassword_CheckedChanged);
            // 
            // ultraGroupBoxPasswordInput
            // 
            this.ultraGroupBoxPasswordInput.BorderStyle = ((Infragistics.Win.Misc.GroupBoxBorderStyle)(13));
            appearance7.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxPasswordInput.ContentAreaAppearance = appearance7;
            this.ultraGroupBoxPasswordInput.Controls.Add(this.label2);
            this.ultraGroupBoxPasswordInput.Controls.Add(this.label1);
            this.ultraGroupBoxPasswordInput.Controls.Add(this.textBoxConfirm);
            this.ultraGroupBoxPasswordInput.Controls.Add(this.textBoxNewPass);
            this.ultraGroupBoxPasswordInput.Enabled = false;
            this.ultraGroupBoxPasswordInput.Location = new System.Drawing.Point(35, 68);
            this.ultraGroupBoxPasswordInput.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraGroupBoxPasswordInput.Name = "ultraGroupBoxPasswordInput";
            this.ultraGroupBoxPasswordInput.Size = new System.Drawing.Size(338, 105);
            this.ultraGroupBoxPasswordInput.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = "確認用再入力(&C)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "新しいパスワード(&N)";
            // 
            // textBoxConfirm
            // 
            this.textBoxConfirm.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxConfirm.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBoxConfirm.Location = new System.Drawing.Point(174, 58);
            this.textBoxConfirm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxConfirm.MaxLength = 4;
            this.textBoxConfirm.Name = "textBoxConfirm";
            this.textBoxConfirm.PasswordChar = '●';
            this.textBoxConfirm.Size = new System.Drawing.Size(132, 32);
            this.textBoxConfirm.TabIndex = 3;
            // 
            // textBoxNewPass
            // 
            this.textBoxNewPass.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxNewPass.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBoxNewPass.Location = new System.Drawing.Point(174, 15);
            this.textBoxNewPass.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxNewPass.MaxLength = 4;
            this.textBoxNewPass.Name = "textBoxNewPass";
            this.textBoxNewPass.PasswordChar = '●';
            this.textBoxNewPass.Size = new System.Drawing.Size(132, 32);
            this.textBoxNewPass.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(566, 60);
            this.panel1.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(11, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(503, 40);
            this.label3.TabIndex = 0;
            this.label3.Text = "※保存先の変更は全てのデータにアクセスがないことを確認してから行ってください\r\n\u3000アクセス中に変更すると、データやログが正常に保存されない可能性があります";
            // 
            // UCSettingGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(this.ultraGroupBoxPassword);
            this.Controls.Add(this.ultraGroupBoxLogWorkDirectory);
            this.Controls.Add(this.ultraGroupBoxDataWorkDirectory);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "UCSettingGeneral";
            this.Size = new System.Drawing.Size(566, 533);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLogWorkDirectory)).EndInit();
            this.ultraGroupBoxLogWorkDirectory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxDataWorkDirectory)).EndInit();
            this.ultraGroupBoxDataWorkDirectory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPassword)).EndInit();
            this.ultraGroupBoxPassword.ResumeLayout(false);
            this.ultraGroupBoxPassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPasswordInput)).EndInit();
            this.ultraGroupBoxPasswordInput.ResumeLayout(false);
            this.ultraGroupBoxPasswordInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNewPass)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
