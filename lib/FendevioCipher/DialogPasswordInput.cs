/*
 * Loads an encrypted file into the shared CipherDataManager with the password the user types.
 * Success closes the dialog with OK. A wrong password is shown and logged, and an exception clears
 * the data and shows its message. Any close other than OK clears the data, so a cancelled dialog
 * leaves nothing loaded.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Hand.Fendevio.FendevioCipher
{
    /// <summary>
    /// パスワード入力ダイアログ
    /// 正しいパスワードでファイルを CipherDataManager に読み込み、OK で閉じる
    /// </summary>
    public partial class DialogPasswordInput : FormDialogPasswordBase
    {
        /// <summary>
        /// The file to open, fixed when the dialog is constructed.
        /// </summary>
        private string filePath;
        private DialogPasswordInvoker dlgPwdInvoker = DialogPasswordInvoker.DataOpen;

        /// <summary>呼び出し元（表示する文言が変わる）</summary>
        public DialogPasswordInvoker DlgPwdInvoker
        {
            get { return dlgPwdInvoker; }
            set
            {
                dlgPwdInvoker = value;
                // Title and message are set together from the one value, so they always match the
                // caller.
                this.Text = value == DialogPasswordInvoker.FolderCleanUp ? "マイナンバーデータの削除" : "マイナンバーデータを開く";
                labelMessage.Text = value == DialogPasswordInvoker.FolderCleanUp
                    ? "削除するマイナンバーを選ぶため、データのパスワードを入力して下さい。"
                    : "データを開くためのパスワードを入力して下さい。";
            }
        }

        public DialogPasswordInput(CipherDataManager data, string filePath, bool isTooltipShow)
            : base(data, isTooltipShow)
        {
            InitializeComponent();
            this.filePath = filePath;
            labelFileName.Text = "ファイル名：" + Path.GetFileName(filePath);
            // Assigning through the property fills in the title and message, which the field's
            // initial value alone does not.
            DlgPwdInvoker = DialogPasswordInvoker.DataOpen;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            ShowError("");
            try
            {
                // Open returns false for a wrong password, and true closes the dialog.
                if (cipherData.Open(filePath, textBoxPassword.Text))
                {
                    this.DialogResult = DialogResult.OK;
                    return;
                }
                ShowError("パスワードが違います。");
                // Only a wrong password is logged, not an exception.
                RaisePasswordLog();
            }
            catch (Exception ex)
            {
                // Clears anything partly loaded before the error is shown.
                cipherData.Clear();
                ShowError(ex.Message);
            }
            // Both failure paths return focus to the password with its text selected, ready to
            // retype.
            textBoxPassword.Focus();
            textBoxPassword.SelectAll();
        }

        /// <summary>
        /// Also runs when the window is closed without the buttons, and clears the data in that
        /// case too.
        /// </summary>
        private void DialogPasswordInput_FormClosed(object sender, FormClosedEventArgs e)
        {
            // キャンセル時は何も読み込まない
            if (this.DialogResult != DialogResult.OK && cipherData != null)
            {
                cipherData.Clear();
            }
        }
    }
}
