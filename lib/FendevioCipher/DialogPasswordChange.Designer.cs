namespace Hand.Fendevio.FendevioCipher
{
    partial class DialogPasswordChange
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFileName = new System.Windows.Forms.Label();
            this.labelOldPassword = new System.Windows.Forms.Label();
            this.textBoxOldPassword = new System.Windows.Forms.TextBox();
            this.labelNewPassword = new System.Windows.Forms.Label();
            this.textBoxNewPassword = new System.Windows.Forms.TextBox();
            this.labelConfirm = new System.Windows.Forms.Label();
            this.textBoxConfirm = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelFileName
            // 
            this.labelFileName.AutoEllipsis = true;
            this.labelFileName.Location = new System.Drawing.Point(12, 12);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new System.Drawing.Size(412, 18);
            this.labelFileName.TabIndex = 0;
            // 
            // labelOldPassword
            // 
            this.labelOldPassword.Location = new System.Drawing.Point(12, 42);
            this.labelOldPassword.Name = "labelOldPassword";
            this.labelOldPassword.Size = new System.Drawing.Size(140, 18);
            this.labelOldPassword.TabIndex = 1;
            this.labelOldPassword.Text = "現在のパスワード(&O)";
            // 
            // textBoxOldPassword
            // 
            this.textBoxOldPassword.Location = new System.Drawing.Point(158, 39);
            this.textBoxOldPassword.Name = "textBoxOldPassword";
            this.textBoxOldPassword.Size = new System.Drawing.Size(200, 19);
            this.textBoxOldPassword.TabIndex = 2;
            this.textBoxOldPassword.UseSystemPasswordChar = true;
            // 
            // labelNewPassword
            // 
            this.labelNewPassword.Location = new System.Drawing.Point(12, 66);
            this.labelNewPassword.Name = "labelNewPassword";
            this.labelNewPassword.Size = new System.Drawing.Size(140, 18);
            this.labelNewPassword.TabIndex = 3;
            this.labelNewPassword.Text = "新しいパスワード(&N)";
            // 
            // textBoxNewPassword
            // 
            this.textBoxNewPassword.Location = new System.Drawing.Point(158, 63);
            this.textBoxNewPassword.Name = "textBoxNewPassword";
            this.textBoxNewPassword.Size = new System.Drawing.Size(200, 19);
            this.textBoxNewPassword.TabIndex = 4;
            this.textBoxNewPassword.UseSystemPasswordChar = true;
            this.toolTip1.SetToolTip(this.textBoxNewPassword, "パスワードの文字\r\nとして使用できるのは\r\nアルファベットと数字のみです\r\n・a～z\r\n・A～Z\r\n・0～9");
            // 
            // labelConfirm
            // 
            this.labelConfirm.Location = new System.Drawing.Point(12, 90);
            this.labelConfirm.Name = "labelConfirm";
            this.labelConfirm.Size = new System.Drawing.Size(140, 18);
            this.labelConfirm.TabIndex = 5;
            this.labelConfirm.Text = "確認用再入力(&C)";
            // 
            // textBoxConfirm
            // 
            this.textBoxConfirm.Location = new System.Drawing.Point(158, 87);
            this.textBoxConfirm.Name = "textBoxConfirm";
            this.textBoxConfirm.Size = new System.Drawing.Size(200, 19);
            this.textBoxConfirm.TabIndex = 6;
            this.textBoxConfirm.UseSystemPasswordChar = true;
            this.toolTip1.SetToolTip(this.textBoxConfirm, "確認のため、新しいパスワードをもう一度入力します");
            // 
            // labelError
            // 
            this.labelError.Location = new System.Drawing.Point(12, 114);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(148, 140);
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(242, 140);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(336, 140);
            // 
            // DialogPasswordChange
            // 
            this.ClientSize = new System.Drawing.Size(436, 180);
            this.Controls.Add(this.textBoxConfirm);
            this.Controls.Add(this.labelConfirm);
            this.Controls.Add(this.textBoxNewPassword);
            this.Controls.Add(this.labelNewPassword);
            this.Controls.Add(this.textBoxOldPassword);
            this.Controls.Add(this.labelOldPassword);
            this.Controls.Add(this.labelFileName);
            this.Name = "DialogPasswordChange";
            this.Text = "パスワード変更";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelFileName;
        private System.Windows.Forms.Label labelOldPassword;
        private System.Windows.Forms.TextBox textBoxOldPassword;
        private System.Windows.Forms.Label labelNewPassword;
        private System.Windows.Forms.TextBox textBoxNewPassword;
        private System.Windows.Forms.Label labelConfirm;
        private System.Windows.Forms.TextBox textBoxConfirm;
    }
}
