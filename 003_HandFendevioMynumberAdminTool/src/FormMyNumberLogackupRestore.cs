/*
 * Shows a title bar and a close button around a UserControlMyNumberLogBackup, which fills panel1.
 * The constructor passes the log list, config and message manager straight to that control.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.FendevioLog;

namespace Hand.Fendevio.MynumberAdminTool
{
    /// <summary>
    /// マイナンバーログのバックアップ画面（UserControlMyNumberLogBackupを表示する）
    /// </summary>
    public partial class FormMyNumberLogackupRestore : FormBase
    {
        private UserControlMyNumberLogBackup camelUserControlMyNumberLogBackup;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="value_">ログのユーザー・PC一覧</param>
        /// <param name="config_">コンフィグ</param>
        /// <param name="MessageManager_">メッセージ表示管理クラス</param>
        public FormMyNumberLogackupRestore(List<LogListClass> value_, ConfigManager config_, MessageManager MessageManager_)
        {
            InitializeComponent();
            // Sets the message manager on the form before the control is built, so both use the
            // same instance.
            this.MessageMan = MessageManager_;

            //コントロールの配置
            camelUserControlMyNumberLogBackup = new UserControlMyNumberLogBackup(value_, config_, MessageManager_);
            // Placing the control in panel1 makes it fill the space between the title label and
            // the bottom button group.
            camelUserControlMyNumberLogBackup.Parent = this.panel1;
            camelUserControlMyNumberLogBackup.Dock = DockStyle.Fill;
            camelUserControlMyNumberLogBackup.Show();
        }
    }
}
