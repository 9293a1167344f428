/*
 * Base password dialog for derived dialogs: it shows error text in the red label, sends the help
 * button and the F1 key to the ShowHelpPDF event with the form Name and helpIndex, and raises
 * onEvent_PasswordLog with the CipherDataManager given to the protected constructor.
 */
using System;
using System.Windows.Forms;

namespace Hand.Fendevio.FendevioCipher
{
    /// <summary>
    /// パスワードダイアログの基底
    /// </summary>
    public partial class FormDialogPasswordBase : Form
    {
        /// <summary>ヘルプ表示のデリゲート</summary>
        public delegate void InvokeShowHelpPDF(string formName, int helpIndex);
        /// <summary>ヘルプ（F1・ヘルプボタン）</summary>
        public event InvokeShowHelpPDF ShowHelpPDF;
        /// <summary>パスワード操作のログ書き込み</summary>
        public event Event_PasswordLog onEvent_PasswordLog;

        /// <summary>対象のマイナンバーデータ</summary>
        protected CipherDataManager cipherData;
        /// <summary>ヘルプの番号</summary>
        protected int helpIndex = 0;

        public FormDialogPasswordBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the designer controls exist before
        /// toolTip1 is touched; false for isTooltipShow_ turns off every tooltip on the dialog.
        /// </summary>
        protected FormDialogPasswordBase(CipherDataManager data_, bool isTooltipShow_)
            : this()
        {
            cipherData = data_;
            toolTip1.Active = isTooltipShow_;
        }

        /// <summary>
        /// ログ書き込みを通知する
        /// </summary>
        protected void RaisePasswordLog()
        {
            if (onEvent_PasswordLog != null) onEvent_PasswordLog(cipherData);
        }

        /// <summary>
        /// エラーを表示する
        /// </summary>
        protected void ShowError(string message_)
        {
            labelError.Text = message_;
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            if (ShowHelpPDF != null) ShowHelpPDF(this.Name, helpIndex);
        }

        private void FormDialogPasswordBase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                // KeyPreview is set in the designer, so F1 reaches the form whichever control has
                // focus; marking it handled stops it from going any further.
                e.Handled = true;
                buttonHelp_Click(sender, EventArgs.Empty);
            }
        }
    }
}
