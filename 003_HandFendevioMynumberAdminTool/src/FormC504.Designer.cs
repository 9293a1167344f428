namespace Hand.Fendevio.MynumberAdminTool
{
    partial class FormC504
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3;
            Infragistics.Win.Appearance appearance4;
            Infragistics.Win.Appearance appearance2;
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormC504));
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnRegist = new Infragistics.Win.Misc.UltraButton();
            this.titleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.labelOption = new System.Windows.Forms.Label();
            this.rbtnConfirm = new System.Windows.Forms.RadioButton();
            this.rbtnNoReplace = new System.Windows.Forms.RadioButton();
            this.rbtnReplace = new System.Windows.Forms.RadioButton();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.Location = new System.Drawing.Point(351, 10);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(105, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnRegist
            // 
            this.btnRegist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRegist.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnRegist.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRegist.Location = new System.Drawing.Point(240, 10);
            this.btnRegist.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnRegist.Name = "btnRegist";
            this.btnRegist.Size = new System.Drawing.Size(105, 30);
            this.btnRegist.TabIndex = 0;
            this.btnRegist.Text = "OK";
            this.btnRegist.Click += new System.EventHandler(this.btnRegist_Click);
            // 
            // titleLabel
            // 
            appearance1.BackColor = System.Drawing.Color.RoyalBlue;
            appearance1.BackColor2 = System.Drawing.Color.MidnightBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.SizeInPoints = 14F;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.titleLabel.Appearance = appearance1;
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleLabel.Location = new System.Drawing.Point(0, 0);
            this.titleLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(467, 38);
            this.titleLabel.TabIndex = 42;
            this.titleLabel.Text = "オプション";
            this.ultraGroupBox1.Controls.Add(this.buttonHelp);
            this.ultraGroupBox1.Controls.Add(this.btnCancel);
            this.ultraGroupBox1.Controls.Add(this.btnRegist);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 211);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(467, 50);
            this.ultraGroupBox1.TabIndex = 1;
            // 
            // buttonHelp
            // 
            appearance3 = new Infragistics.Win.Appearance();
            appearance3.ImageBackground = global::Hand.Fendevio.MynumberAdminTool.Properties.Resources.help2;
            this.buttonHelp.Appearance = appearance3;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance4 = new Infragistics.Win.Appearance();
            appearance4.ImageBackground = global::Hand.Fendevio.MynumberAdminTool.Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearance4;
            this.buttonHelp.Location = new System.Drawing.Point(12, 7);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = global::Hand.Fendevio.MynumberAdminTool.Properties.Resources.help2;
            this.buttonHelp.ShowFocusRect = false;
            this.buttonHelp.ShowOutline = false;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 2;
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.buttonHelp.Visible = false;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Alternate;

            this.ultraGroupBox2.Controls.Add(this.labelOption);
            this.ultraGroupBox2.Controls.Add(this.rbtnConfirm);
            this.ultraGroupBox2.Controls.Add(this.rbtnNoReplace);
            this.ultraGroupBox2.Controls.Add(this.rbtnReplace);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 38);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(467, 173);
            this.ultraGroupBox2.TabIndex = 0;
            this.ultraGroupBox2.UseAppStyling = false;
            // 
            // labelOption
            // 
            this.labelOption.AutoSize = true;
            this.labelOption.Font = new System.Drawing.Font("メイリオ", 10F);
            this.labelOption.Location = new System.Drawing.Point(21, 28);
            this.labelOption.Name = "labelOption";
            this.labelOption.Size = new System.Drawing.Size(52, 21);
            this.labelOption.TabIndex = 47;
            this.labelOption.Text = "label1";
            // 
            // rbtnConfirm
            // 
            this.rbtnConfirm.AutoSize = true;
            this.rbtnConfirm.BackColor = System.Drawing.Color.Transparent;
            this.rbtnConfirm.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.rbtnConfirm.Location = new System.Drawing.Point(46, 120);
            this.rbtnConfirm.Name = "rbtnConfirm";
            this.rbtnConfirm.Size = new System.Drawing.Size(105, 24);
            this.rbtnConfirm.TabIndex = 2;
            this.rbtnConfirm.TabStop = true;
            this.rbtnConfirm.Text = "毎回確認する";
            this.rbtnConfirm.UseVisualStyleBackColor = false;
            // 
            // rbtnNoReplace
            // 
            this.rbtnNoReplace.AutoSize = true;
            this.rbtnNoReplace.BackColor = System.Drawing.Color.Transparent;
            this.rbtnNoReplace.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.rbtnNoReplace.Location = new System.Drawing.Point(46, 92);
            this.rbtnNoReplace.Name = "rbtnNoReplace";
            this.rbtnNoReplace.Size = new System.Drawing.Size(105, 24);
            this.rbtnNoReplace.TabIndex = 1;
            this.rbtnNoReplace.TabStop = true;
            this.rbtnNoReplace.Text = "上書きしない";
            this.rbtnNoReplace.UseVisualStyleBackColor = false;
            // 
            // rbtnReplace
            // 
            this.rbtnReplace.AutoSize = true;
            this.rbtnReplace.BackColor = System.Drawing.Color.Transparent;
            this.rbtnReplace.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.rbtnReplace.Location = new System.Drawing.Point(46, 64);
            this.rbtnReplace.Name = "rbtnReplace";
            this.rbtnReplace.Size = new System.Drawing.Size(287, 24);
            this.rbtnReplace.TabIndex = 0;
            this.rbtnReplace.TabStop = true;
            this.rbtnReplace.Text = "常に上書きする（既存データは破棄される）";
            this.rbtnReplace.UseVisualStyleBackColor = false;
            // 
            // ultraToolTipManager1
            // 
            appearance2 = new Infragistics.Win.Appearance();
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.PowderBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraToolTipManager1.Appearance = appearance2;
            this.ultraToolTipManager1.ContainingControl = this;
            this.ultraToolTipManager1.InitialDelay = 300;
            appearance7.FontData.SizeInPoints = 12F;
            this.ultraToolTipManager1.ToolTipTitleAppearance = appearance7;
            // 
            // FormC504
            // 
            this.AcceptButton = this.btnRegist;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(467, 261);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.titleLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(483, 299);
            this.Name = "FormC504";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormC504";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnRegist;
        protected Infragistics.Win.Misc.UltraLabel titleLabel;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton buttonHelp;
    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.Label labelOption;
        private System.Windows.Forms.RadioButton rbtnConfirm;
        private System.Windows.Forms.RadioButton rbtnNoReplace;
        private System.Windows.Forms.RadioButton rbtnReplace;
        public Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
    }
}
