namespace Hand.Fendevio.MynumberAdminTool
{
    partial class FormOptionSetting
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.tabControlSetting = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.tabPageDisp = new System.Windows.Forms.TabPage();
            this.ultraGroupBoxButton = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.btnReset = new Infragistics.Win.Misc.UltraButton();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.tabControlSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxButton)).BeginInit();
            this.ultraGroupBoxButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlSetting
            // 
            this.tabControlSetting.Controls.Add(this.tabPageGeneral);
            this.tabControlSetting.Controls.Add(this.tabPageDisp);
            this.tabControlSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSetting.Location = new System.Drawing.Point(0, 0);
            this.tabControlSetting.Name = "tabControlSetting";
            this.tabControlSetting.SelectedIndex = 0;
            this.tabControlSetting.Size = new System.Drawing.Size(594, 601);
            this.tabControlSetting.TabIndex = 0;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.AutoScroll = true;
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 29);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Size = new System.Drawing.Size(586, 568);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "基本設定";
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // tabPageDisp
            // 
            this.tabPageDisp.AutoScroll = true;
            this.tabPageDisp.Location = new System.Drawing.Point(4, 29);
            this.tabPageDisp.Name = "tabPageDisp";
            this.tabPageDisp.Size = new System.Drawing.Size(586, 568);
            this.tabPageDisp.TabIndex = 1;
            this.tabPageDisp.Text = "表示・更新設定";
            this.tabPageDisp.UseVisualStyleBackColor = true;
            // 
            // ultraGroupBoxButton
            // 
            this.ultraGroupBoxButton.Controls.Add(this.buttonHelp);
            this.ultraGroupBoxButton.Controls.Add(this.btnReset);
            this.ultraGroupBoxButton.Controls.Add(this.btnOK);
            this.ultraGroupBoxButton.Controls.Add(this.btnCancel);
            this.ultraGroupBoxButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBoxButton.Location = new System.Drawing.Point(0, 601);
            this.ultraGroupBoxButton.Name = "ultraGroupBoxButton";
            this.ultraGroupBoxButton.Size = new System.Drawing.Size(594, 50);
            this.ultraGroupBoxButton.TabIndex = 1;
            // 
            // buttonHelp
            // 
            appearance1.ImageBackground = global::Hand.Fendevio.MynumberAdminTool.Properties.Resources.help2;
            this.buttonHelp.Appearance = appearance1;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance2.ImageBackground = global::Hand.Fendevio.MynumberAdminTool.Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearance2;
            this.buttonHelp.Location = new System.Drawing.Point(12, 7);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = global::Hand.Fendevio.MynumberAdminTool.Properties.Resources.help2;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 3;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // btnReset
            // 
            this.btnReset.Font = new System.Drawing.Font("メイリオ", 9F);
            this.btnReset.Location = new System.Drawing.Point(58, 10);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(260, 30);
            this.btnReset.TabIndex = 2;
            this.btnReset.Text = "全ての設定を出荷状態に戻す(&R)";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.btnOK.Location = new System.Drawing.Point(366, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(105, 30);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.btnCancel.Location = new System.Drawing.Point(477, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(105, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormOptionSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(594, 651);
            this.Controls.Add(this.tabControlSetting);
            this.Controls.Add(this.ultraGroupBoxButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "FormOptionSetting";
            this.Text = "各種設定";
            this.Load += new System.EventHandler(this.FormOptionSetting_Load);
            this.tabControlSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxButton)).EndInit();
            this.ultraGroupBoxButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlSetting;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.TabPage tabPageDisp;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxButton;
        private Infragistics.Win.Misc.UltraButton buttonHelp;
        private Infragistics.Win.Misc.UltraButton btnReset;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.Misc.UltraButton btnCancel;
    }
}
