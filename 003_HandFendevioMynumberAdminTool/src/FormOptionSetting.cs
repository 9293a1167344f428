/*
 * Shows and saves the program settings on two tabs: the password and display flags come from the
 * shared ConfigManager, and the data and log folders come from the MynumberConfigManager
 * singleton. Load builds the two panels, parents them into the tab pages and only then fills them
 * through LoadSetting. OK checks the startup password, copies the panel values back into both
 * stores and saves each one, then logs a folder change if either folder differs from its value
 * before the save. Reset runs a callback supplied by the caller and, only when it returns true,
 * fills the panels again and reapplies the tooltip flag.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.MynumberAdminTool
{
    /// <summary>
    /// 各種設定画面（基本設定：UCSettingGeneral、表示・更新設定：UCSettingDisp）
    /// </summary>
    public partial class FormOptionSetting : FormBase
    {
        /// <summary>全ての設定を出荷状態に戻す処理（呼び出し元が設定する）</summary>
        public delegate bool InvokeUltraSettingReset();
        /// <summary>
        /// When this is null the reset button does nothing; when it returns false the panels are
        /// left as they are.
        /// </summary>
        public InvokeUltraSettingReset UltraSettingReset;

        /// <summary>
        /// Taken from the base form's ConfigManager property in Load; holds Password,
        /// IsTooltipShow, IsUpdatePageShow and IsUseProxyServer.
        /// </summary>
        private ConfigManager configManager;
        /// <summary>
        /// Reloaded from storage on every Load, so the folders shown are the stored ones rather
        /// than leftover in-memory edits.
        /// </summary>
        private MynumberConfigManager mynumberConfigManager;

        /// <summary>
        /// Both panels stay null until Load runs, and LoadSetting, CheckPassword and btnOK_Click
        /// all dereference them.
        /// </summary>
        private UCSettingGeneral ucSettingGeneral;
        private UCSettingDisp ucSettingDisp;

        public FormOptionSetting()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ロード：設定パネルはMessageManagerが必要なため、MessageMan設定後のここで作成する
        /// </summary>
        private void FormOptionSetting_Load(object sender, EventArgs e)
        {
            this.configManager = this.ConfigManager;
            this.mynumberConfigManager = MynumberConfigManager.GetInstance();
            // btnOK_Click reads the before-folders from this loaded Setting, so the change check
            // compares against the values shown when the dialog opened.
            this.mynumberConfigManager.Load();

            this.ucSettingGeneral = new UCSettingGeneral(this.MessageMan);
            this.ucSettingGeneral.SizeAdjust();
            this.ucSettingGeneral.Dock = DockStyle.Top;
            this.ucSettingGeneral.Parent = this.tabPageGeneral;

            this.ucSettingDisp = new UCSettingDisp();
            this.ucSettingDisp.SizeAdjust();
            this.ucSettingDisp.Dock = DockStyle.Top;
            this.ucSettingDisp.Parent = this.tabPageDisp;

            // Must come after both panels exist, because LoadSetting writes straight into their
            // properties.
            LoadSetting();

            SetTooltip(this.btnReset, "全ての設定を出荷状態（インストール直後の状態）に戻します", "全ての設定を出荷状態に戻す");
            SetTooltip(this.btnOK, "設定を保存して画面を閉じます", "OK");
            SetTooltip(this.btnCancel, "設定を保存せずに画面を閉じます", "キャンセル");
            // The tooltips start in whatever state is stored in IsTooltipShow.
            SetTooltipEnable(this.configManager.Setting.IsTooltipShow);
        }

        /// <summary>
        /// 現在の設定をパネルに表示
        /// </summary>
        private void LoadSetting()
        {
            this.ucSettingGeneral.DataWorkDirectory = this.mynumberConfigManager.Setting.DataDirectory;
            this.ucSettingGeneral.LogWorkDirectory = this.mynumberConfigManager.Setting.LogDirectory;
            // The panel only gets an on/off flag, derived from a non-empty stored password; the
            // password text itself is never put into the panel.
            this.ucSettingGeneral.UsePassword = this.configManager.Setting.Password != "";

            this.ucSettingDisp.IsTooltipShow = this.configManager.Setting.IsTooltipShow;
            this.ucSettingDisp.IsUpdatePageShow = this.configManager.Setting.IsUpdatePageShow;
            this.ucSettingDisp.IsUseProxyServer = this.configManager.Setting.IsUseProxyServer;
        }

        /// <summary>
        /// 起動用パスワードのチェック
        /// </summary>
        /// <param name="password_">保存するパスワード</param>
        /// <returns>true：OK、false：エラー（メッセージ表示済み）</returns>
        private bool CheckPassword(out string password_)
        {
            // An empty result means no startup password; btnOK_Click stores it as is, and
            // LoadSetting later reads an empty value as UsePassword off.
            password_ = "";
            if (!this.ucSettingGeneral.UsePassword)
            {
                return true;
            }

            // パスワード設定済みで入力が無い場合は今のパスワードのまま
            if (this.ucSettingGeneral.Pass == "" && this.ucSettingGeneral.ConfirmPass == "" && this.configManager.Setting.Password != "")
            {
                // For example, with a stored password and both boxes left blank, the stored value
                // is returned and saved again unchanged.
                password_ = this.configManager.Setting.Password;
                return true;
            }

            // 使用できる文字はアルファベットと数字のみ
            if (!Regex.IsMatch(this.ucSettingGeneral.Pass, "^[a-zA-Z0-9]+$"))
            {
                this.MessageMan.MessageShow("N36");
                return false;
            }
            // Runs after the character check, so input with a bad character reports N36 even when
            // the confirmation also differs.
            if (this.ucSettingGeneral.Pass != this.ucSettingGeneral.ConfirmPass)
            {
                this.MessageMan.MessageShow("N37");
                return false;
            }
            password_ = this.ucSettingGeneral.Pass;
            return true;
        }

        /// <summary>
        /// OK：設定を保存して閉じる
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string password;
            if (!CheckPassword(out password))
            {
                // The form stays open and the general tab is brought forward, so the password
                // fields the message refers to are visible.
                this.tabControlSetting.SelectedTab = this.tabPageGeneral;
                return;
            }

            // Captured before the panel values are written back, because afterwards Setting holds
            // the new folders.
            string beforeData = this.mynumberConfigManager.Setting.DataDirectory;
            string beforeLog = this.mynumberConfigManager.Setting.LogDirectory;

            this.configManager.Setting.Password = password;
            this.configManager.Setting.IsTooltipShow = this.ucSettingDisp.IsTooltipShow;
            this.configManager.Setting.IsUpdatePageShow = this.ucSettingDisp.IsUpdatePageShow;
            this.configManager.Setting.IsUseProxyServer = this.ucSettingDisp.IsUseProxyServer;
            // The first store is saved before the folder settings are copied, so the two stores
            // are written one after the other.
            this.configManager.Save();

            this.mynumberConfigManager.Setting.DataDirectory = this.ucSettingGeneral.DataWorkDirectory;
            this.mynumberConfigManager.Setting.LogDirectory = this.ucSettingGeneral.LogWorkDirectory;
            this.mynumberConfigManager.Save(false);

            // 保存先フォルダの変更をマイナンバーログに記録
            if (beforeData != this.mynumberConfigManager.Setting.DataDirectory || beforeLog != this.mynumberConfigManager.Setting.LogDirectory)
            {
                // Receives the new log folder together with both old folders.
                Utility.SettingMyNumberLogFolderChange(this.mynumberConfigManager.Setting.LogDirectory, beforeData, beforeLog, this.MessageMan, this.mynumberConfigManager);
            }

            // Copies the saved flag into the static MessageManager property that messages use
            // across the program.
            MessageManager.IsTooltipShow = this.configManager.Setting.IsTooltipShow;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// キャンセル：保存せずに閉じる
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 全ての設定を出荷状態に戻す
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so a null callback is never invoked.
            if (this.UltraSettingReset != null && this.UltraSettingReset())
            {
                // Reads from the same two settings objects the form already holds, so the panels
                // show whatever values the callback left in them.
                LoadSetting();
                MessageManager.IsTooltipShow = this.configManager.Setting.IsTooltipShow;
                SetTooltipEnable(this.configManager.Setting.IsTooltipShow);
                // The panels get the same flag through their own SetTooltipEnable methods.
                this.ucSettingGeneral.SetTooltipEnable(this.configManager.Setting.IsTooltipShow);
                this.ucSettingDisp.SetTooltipEnable(this.configManager.Setting.IsTooltipShow);
            }
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // MgmtHelp turns the form name into the start page of the help PDF and adds HELP_INDEX
            // as an offset.
            MgmtHelp.HelpMain(this.Name, this.HELP_INDEX);
        }
    }
}
