/*
 * Hosts one data-management control and drives it from a two-tab ribbon of buttons. Load builds
 * the control inside panel1. Shown then opens the gate flags and puts the control into backup
 * mode. Each later tab change calls ChangeUltraGroupBox with the tab's caption, which switches the
 * control between backup and restore, sets its folder labels and picks the help page, with panel
 * repainting paused meanwhile. The buttons pass straight through to the control, and closing the
 * form saves the grid's column settings.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.FendevioCommon2.DB;

namespace Hand.Fendevio.MynumberAdminTool
{
    /// <summary>
    /// バックアップ・リストア画面
    /// </summary>
    public partial class FormBackupRestore : FormBase
    {
        #region メンバ変数

        /// <summary>
        /// Created in Load and parented to panel1. Until Load runs it is null, and every button
        /// handler and ChangeUltraGroupBox depend on it.
        /// </summary>
        public UserControlDataManage controlDataManage;

        /// <summary>コンフィグ（エンジン）</summary>
        private MynumberConfigManager mynumberConfigManager;
        /// <summary>コンフィグ</summary>
        private ConfigManager configManager;
        /// <summary>メッセージ表示管理クラス</summary>
        MessageManager messageManager;

        /// <summary>
        /// Stays false until the end of Shown, so the first ChangeUltraGroupBox call skips
        /// SaveColumnSetting. Every later tab switch saves the grid columns before changing mode.
        /// </summary>
        private bool camelFirst;

        /// <summary>
        /// Gate for ChangeUltraGroupBox: while false, tab-change events raised before Shown do
        /// nothing.
        /// </summary>
        private bool tabSelect;

        /// <summary>
        /// Windows message: wParam 0 stops a window repainting, 1 allows it again.
        /// </summary>
        public const int WM_SETREDRAW = 0xB;

        #endregion

        #region メソッド

        /// <summary>
        /// Used only to send WM_SETREDRAW to panel1 during a mode switch.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormBackupRestore()
            : base()
        {
            // デザイナ
            InitializeComponent();
        }

        /// <summary>
        /// ロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormBackupRestore_Load(object sender, EventArgs e)
        {
            // 再描画をストップ
            this.SuspendLayout();

            // Settings are loaded here, before ChangeUltraGroupBox reads Setting.DataDirectory.
            mynumberConfigManager = MynumberConfigManager.GetInstance();
            mynumberConfigManager.Load();

            // コンフィグ
            this.configManager = this.ConfigManager;
            // Both managers come from FormBase and are handed to the data control below.
            this.messageManager = this.MessageMan;

            // コントロールの初期化
            this.controlDataManage = new UserControlDataManage(mynumberConfigManager, this.configManager, this.messageManager, this);
            // Fill docking gives it the space between the 120-pixel tab panel and the 50-pixel
            // button bar: 729 − 120 − 50 = 559, matching panel1's height.
            this.controlDataManage.Parent = this.panel1;
            this.controlDataManage.Dock = DockStyle.Fill;
            // Lets the control ask the form to close; see controlDataManage_ExecClose.
            this.controlDataManage.ExecClose += new UserControlDataManage.onClose(controlDataManage_ExecClose);

            this.controlDataManage.Show();

            this.ResumeLayout();
        }

        /// <summary>
        /// データ管理コントロールからの閉じる要求
        /// </summary>
        void controlDataManage_ExecClose()
        {
            // Closing raises FormClosed, which saves the grid column settings.
            this.Close();
        }

        /// <summary>
        /// 表示イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormBackupRestore_Shown(object sender, EventArgs e)
        {
            // Must be set before the next call, or ChangeUltraGroupBox would return without
            // switching mode.
            tabSelect = true;
            
            // camelFirst is still false here, so this initial switch does not save column
            // settings.
            ChangeUltraGroupBox("バックアップ");

            this.controlDataManage.UcC500.ultraGridDataList.Focus();

            this.ultraTabControl.SelectedTab = this.ultraTabPageControl1.Tab;            

            // Only from here on does a tab switch save column settings first.
            camelFirst = true;
        }

        /// <summary>
        /// ultraTabControl_SelectedTabChanged 
        /// </summary>
        private void ultraTabControl_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // ボタンエリアの変更
            ChangeUltraGroupBox(e.Tab.Text);            
        }

        /// <summary>
        /// ultra Group Box の入れ替え
        /// </summary>
        /// <param name="strSender"></param>
        private void ChangeUltraGroupBox(string strSender)
        {
            // The empty catch keeps any exception from the mode switch out of the tab-change
            // event.
            try
            {
                if (true == this.camelFirst)
                {
                    this.controlDataManage.UcC500.SaveColumnSetting();
                }

                if (tabSelect)
                {
                    // Pauses panel1 repainting so the control's mode change and label updates are
                    // not drawn step by step.
                    SendMessage(this.panel1.Handle, WM_SETREDRAW, 0, 0);

                    // Compared with the tab caption, e.g. "バックアップ" from ultraTab1.Text. Any other
                    // caption changes no mode, but tooltips and redraw still run.
                    if (strSender == "バックアップ")
                    {
                        this.controlDataManage.SelectBackup();
                        // Backup copies from the working folder to the backup folder.
                        this.controlDataManage.SetDirInfo("作業フォルダ ： ", mynumberConfigManager.Setting.DataDirectory, "バックアップ先 ： ", this.configManager.Setting.BackUpDirectory);
                        // Read by buttonHelp_Click to choose the help page.
                        this.HELP_INDEX = 0;
                    }
                    else if (strSender == "リストア")
                    {
                        this.controlDataManage.SelectRestore();
                        // Restore reverses the direction: from the restore folder into the working
                        // folder.
                        this.controlDataManage.SetDirInfo("リストア元 ： ", this.configManager.Setting.RestoreDirectory, "作業フォルダ ： ", this.mynumberConfigManager.Setting.DataDirectory);
                        this.HELP_INDEX = 1;
                    }

                    SetTooltipEnabled();

                    // Re-enabling redraw does not repaint by itself, hence the explicit Refresh
                    // after it.
                    SendMessage(this.panel1.Handle, WM_SETREDRAW, 1, 0);

                    this.panel1.Refresh();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// ツールチップ
        /// </summary>
        private void SetTooltipEnabled()
        {
            // All eight buttons, then the data control's own grid, follow the single IsTooltipShow
            // setting.
            Utility.SetTooltipEnable(ultraToolTipManagerBase, this.btnJikouBK, this.configManager.Setting.IsTooltipShow);
            Utility.SetTooltipEnable(ultraToolTipManagerBase, this.btnHozonSiteiBK, this.configManager.Setting.IsTooltipShow);
            Utility.SetTooltipEnable(ultraToolTipManagerBase, this.btnOptionBK, this.configManager.Setting.IsTooltipShow);

            Utility.SetTooltipEnable(ultraToolTipManagerBase, this.btnJikouRS, this.configManager.Setting.IsTooltipShow);
            Utility.SetTooltipEnable(ultraToolTipManagerBase, this.btnYomiSiteiRS, this.configManager.Setting.IsTooltipShow);
            Utility.SetTooltipEnable(ultraToolTipManagerBase, this.btnOptionRS, this.configManager.Setting.IsTooltipShow);

            Utility.SetTooltipEnable(ultraToolTipManagerBase, this.buttonHelp, this.configManager.Setting.IsTooltipShow);
            Utility.SetTooltipEnable(ultraToolTipManagerBase, this.btnClose, this.configManager.Setting.IsTooltipShow);

            controlDataManage.UcC500.SetTooltipEnabled();
        }

        /// <summary>
        /// バックアップ実行ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnJikouBK_Click(object sender, EventArgs e)
        {
            // Each ribbon button delegates entirely to the data control. The current tab decides
            // which of the two button groups is visible.
            this.controlDataManage.BackUp();
        }
        /// <summary>
        ///バックアップ保存先変更ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHozonSiteiBK_Click(object sender, EventArgs e)
        {
            this.controlDataManage.SelectBackUpFolder();
        }
        /// <summary>
        ///バックアップオプションボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOptionBK_Click(object sender, EventArgs e)
        {
            this.controlDataManage.BackUpOption();
        }

        /// <summary>
        /// リストア実行ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnJikouRS_Click(object sender, EventArgs e)
        {
            this.controlDataManage.Restore();
        }

        /// <summary>
        /// リストア読込先変更ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnYomiSiteiRS_Click(object sender, EventArgs e)
        {
            this.controlDataManage.SelectRestoreFolder();
        }

        /// <summary>
        /// リストアオプションボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOptionRS_Click(object sender, EventArgs e)
        {
            this.controlDataManage.RestoreOption();
        }

        /// <summary>
        /// Also fired by Esc, since btnClose is the form's CancelButton.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormBackupRestore_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, whether or not camelFirst is set.
            this.controlDataManage.UcC500.SaveColumnSetting();
        }
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // HELP_INDEX reflects the last tab switch: 0 for backup, 1 for restore.
            MgmtHelp.HelpMain(this.Name, this.HELP_INDEX);
        }
        #endregion
    }
}
