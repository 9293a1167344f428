/*
 * Asks for the startup password and compares the input with the stored Password from the
 * ConfigManager singleton. It closes with DialogResult.OK only on an exact match; otherwise it
 * shows N38, clears the box and keeps the dialog open.
 */
using System;
using System.Windows.Forms;

namespace Hand.Fendevio.MynumberAdminTool
{
    /// <summary>
    /// 起動用パスワードの入力画面。正しいパスワードのときだけ OK を返す。
    /// </summary>
    public partial class FormPasswordStart : FormBase
    {
        public FormPasswordStart()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // This is an exact, case-sensitive string comparison with no trimming.
            if (textBoxPassword.Text == ConfigManager.GetInstance().Setting.Password)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            // パスワードエラー
            MessageMan.MessageShow("N38");
            textBoxPassword.Text = "";
            textBoxPassword.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
