namespace Hand.Fendevio.MynumberAdminTool
{
    partial class UserControlDataManage
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblFolder2 = new System.Windows.Forms.Label();
            this.lblFolder1 = new System.Windows.Forms.Label();
            this.lblYajirushi = new System.Windows.Forms.Label();
            this.lblTitle2 = new System.Windows.Forms.Label();
            this.lblTitle1 = new System.Windows.Forms.Label();
            this.pnlCenter = new System.Windows.Forms.Panel();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.ultraGroupBox1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(855, 116);
            this.pnlTop.TabIndex = 0;
            // 
            // ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.Silver;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ultraGroupBox1.Appearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.lblFolder2);
            this.ultraGroupBox1.Controls.Add(this.lblFolder1);
            this.ultraGroupBox1.Controls.Add(this.lblYajirushi);
            this.ultraGroupBox1.Controls.Add(this.lblTitle2);
            this.ultraGroupBox1.Controls.Add(this.lblTitle1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(855, 113);
            this.ultraGroupBox1.TabIndex = 15;
            // 
            // lblFolder2
            // 
            this.lblFolder2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFolder2.AutoEllipsis = true;
            this.lblFolder2.BackColor = System.Drawing.Color.Transparent;
            this.lblFolder2.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.lblFolder2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFolder2.Location = new System.Drawing.Point(130, 61);
            this.lblFolder2.Name = "lblFolder2";
            this.lblFolder2.Size = new System.Drawing.Size(677, 44);
            this.lblFolder2.TabIndex = 101;
            this.lblFolder2.Text = "XXX";
            this.lblFolder2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFolder1
            // 
            this.lblFolder1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFolder1.AutoEllipsis = true;
            this.lblFolder1.BackColor = System.Drawing.Color.Transparent;
            this.lblFolder1.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.lblFolder1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFolder1.Location = new System.Drawing.Point(130, 6);
            this.lblFolder1.Name = "lblFolder1";
            this.lblFolder1.Size = new System.Drawing.Size(677, 44);
            this.lblFolder1.TabIndex = 100;
            this.lblFolder1.Text = "XXX ";
            this.lblFolder1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblYajirushi
            // 
            this.lblYajirushi.AutoSize = true;
            this.lblYajirushi.BackColor = System.Drawing.Color.Transparent;
            this.lblYajirushi.Font = new System.Drawing.Font("メイリオ", 7F);
            this.lblYajirushi.Location = new System.Drawing.Point(52, 48);
            this.lblYajirushi.Name = "lblYajirushi";
            this.lblYajirushi.Size = new System.Drawing.Size(17, 15);
            this.lblYajirushi.TabIndex = 99;
            this.lblYajirushi.Text = "▼";
            // 
            // lblTitle2
            // 
            this.lblTitle2.AutoSize = true;
            this.lblTitle2.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle2.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.lblTitle2.Location = new System.Drawing.Point(15, 73);
            this.lblTitle2.Name = "lblTitle2";
            this.lblTitle2.Size = new System.Drawing.Size(57, 20);
            this.lblTitle2.TabIndex = 98;
            this.lblTitle2.Text = "XXX ： ";
            // 
            // lblTitle1
            // 
            this.lblTitle1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle1.AutoSize = true;
            this.lblTitle1.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle1.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.lblTitle1.Location = new System.Drawing.Point(15, 18);
            this.lblTitle1.Name = "lblTitle1";
            this.lblTitle1.Size = new System.Drawing.Size(57, 20);
            this.lblTitle1.TabIndex = 97;
            this.lblTitle1.Text = "XXX ： ";
            this.lblTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.Location = new System.Drawing.Point(0, 116);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(855, 369);
            this.pnlCenter.TabIndex = 1;
            // 
            // ultraToolTipManager1
            // 
            appearance2.FontData.BoldAsString = "True";
            appearance2.FontData.Name = "メイリオ";
            this.ultraToolTipManager1.Appearance = appearance2;
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // UserControlDataManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTop);
            this.Name = "UserControlDataManage";
            this.Size = new System.Drawing.Size(855, 485);
            this.Load += new System.EventHandler(this.UserControlDataManage_Load);
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlCenter;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Label lblTitle1;
        private System.Windows.Forms.Label lblTitle2;
        private System.Windows.Forms.Label lblYajirushi;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.Label lblFolder2;
        private System.Windows.Forms.Label lblFolder1;
    }
}
