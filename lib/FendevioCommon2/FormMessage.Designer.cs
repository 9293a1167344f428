namespace Hand.Fendevio.FendevioCommon2
{
    partial class FormMessage
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBoxIcon = new System.Windows.Forms.PictureBox();
            this.labelMain = new System.Windows.Forms.Label();
            this.textBoxDetail = new System.Windows.Forms.TextBox();
            this.checkBoxMessage = new System.Windows.Forms.CheckBox();
            this.panelButton = new System.Windows.Forms.Panel();
            this.toolTipButton = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxIcon
            // 
            this.pictureBoxIcon.Location = new System.Drawing.Point(16, 16);
            this.pictureBoxIcon.Name = "pictureBoxIcon";
            this.pictureBoxIcon.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxIcon.TabIndex = 0;
            this.pictureBoxIcon.TabStop = false;
            // 
            // labelMain
            // 
            this.labelMain.Font = new System.Drawing.Font(System.Drawing.SystemFonts.MessageBoxFont.FontFamily, 10.5F, System.Drawing.FontStyle.Bold);
            this.labelMain.ForeColor = System.Drawing.Color.Navy;
            this.labelMain.Location = new System.Drawing.Point(60, 16);
            this.labelMain.Name = "labelMain";
            this.labelMain.Size = new System.Drawing.Size(400, 32);
            this.labelMain.TabIndex = 1;
            this.labelMain.UseMnemonic = false;
            // 
            // textBoxDetail
            // 
            this.textBoxDetail.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxDetail.Location = new System.Drawing.Point(60, 56);
            this.textBoxDetail.Multiline = true;
            this.textBoxDetail.Name = "textBoxDetail";
            this.textBoxDetail.ReadOnly = true;
            this.textBoxDetail.Size = new System.Drawing.Size(400, 60);
            this.textBoxDetail.TabIndex = 2;
            this.textBoxDetail.TabStop = false;
            // 
            // checkBoxMessage
            // 
            this.checkBoxMessage.AutoSize = true;
            this.checkBoxMessage.Location = new System.Drawing.Point(60, 124);
            this.checkBoxMessage.Name = "checkBoxMessage";
            this.checkBoxMessage.TabIndex = 3;
            this.checkBoxMessage.Visible = false;
            // 
            // panelButton
            // 
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 150);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(476, 48);
            this.panelButton.TabIndex = 4;
            // 
            // FormMessage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(476, 198);
            this.Controls.Add(this.pictureBoxIcon);
            this.Controls.Add(this.labelMain);
            this.Controls.Add(this.textBoxDetail);
            this.Controls.Add(this.checkBoxMessage);
            this.Controls.Add(this.panelButton);
            this.Font = System.Drawing.SystemFonts.MessageBoxFont;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMessage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxIcon;
        private System.Windows.Forms.Label labelMain;
        private System.Windows.Forms.TextBox textBoxDetail;
        private System.Windows.Forms.CheckBox checkBoxMessage;
        private System.Windows.Forms.Panel panelButton;
        private System.Windows.Forms.ToolTip toolTipButton;
    }
}
