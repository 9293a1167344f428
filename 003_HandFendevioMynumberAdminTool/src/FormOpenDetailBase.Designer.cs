namespace Hand.Fendevio.MynumberAdminTool
{
    partial class FormOpenDetailBase
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.labelReadOnly = new Infragistics.Win.Misc.UltraLabel();
            this.buttonDelete = new Infragistics.Win.Misc.UltraButton();
            this.buttonPassword = new Infragistics.Win.Misc.UltraButton();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonSave = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.labelReadOnly);
            this.ultraGroupBox1.Controls.Add(this.buttonDelete);
            this.ultraGroupBox1.Controls.Add(this.buttonPassword);
            this.ultraGroupBox1.Controls.Add(this.buttonHelp);
            this.ultraGroupBox1.Controls.Add(this.buttonCancel);
            this.ultraGroupBox1.Controls.Add(this.buttonSave);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 452);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(830, 50);
            this.ultraGroupBox1.TabIndex = 1;
            // 
            // labelReadOnly
            // 
            this.labelReadOnly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.DarkSalmon;
            appearance1.BackColor2 = System.Drawing.Color.MistyRose;
            appearance1.BackGradientStyle = (Infragistics.Win.GradientStyle)25;
            appearance1.ForeColor = System.Drawing.Color.MidnightBlue;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.labelReadOnly.Appearance = appearance1;
            this.labelReadOnly.Location = new System.Drawing.Point(419, 15);
            this.labelReadOnly.Name = "labelReadOnly";
            this.labelReadOnly.Size = new System.Drawing.Size(152, 25);
            this.labelReadOnly.TabIndex = 17;
            this.labelReadOnly.Text = "読み取り専用モード";
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDelete.Enabled = false;
            this.buttonDelete.Location = new System.Drawing.Point(301, 12);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(105, 30);
            this.buttonDelete.TabIndex = 16;
            this.buttonDelete.Text = "削除(&D)";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonPassword
            // 
            this.buttonPassword.Location = new System.Drawing.Point(75, 12);
            this.buttonPassword.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonPassword.Name = "buttonPassword";
            this.buttonPassword.Size = new System.Drawing.Size(155, 30);
            this.buttonPassword.TabIndex = 14;
            this.buttonPassword.Text = "パスワード変更(&P)";
            this.buttonPassword.Click += new System.EventHandler(this.buttonPassword_Click);
            // 
            // buttonHelp
            // 
            appearance2.ImageBackground = global::Hand.Fendevio.MynumberAdminTool.Properties.Resources.help2;
            this.buttonHelp.Appearance = appearance2;
            this.buttonHelp.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)9;
            appearance3.ImageBackground = global::Hand.Fendevio.MynumberAdminTool.Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearance3;
            this.buttonHelp.Location = new System.Drawing.Point(12, 7);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = global::Hand.Fendevio.MynumberAdminTool.Properties.Resources.help2;
            this.buttonHelp.ShowFocusRect = false;
            this.buttonHelp.ShowOutline = false;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 15;
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(714, 12);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(105, 30);
            this.buttonCancel.TabIndex = 13;
            this.buttonCancel.Text = "閉じる(&C)";
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Enabled = false;
            this.buttonSave.Location = new System.Drawing.Point(603, 12);
            this.buttonSave.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(105, 30);
            this.buttonSave.TabIndex = 12;
            this.buttonSave.Text = "保存(&S)";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(830, 452);
            this.panel1.TabIndex = 2;
            // 
            // FormOpenDetailBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(830, 502);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraGroupBox1);
            this.MinimumSize = new System.Drawing.Size(730, 469);
            this.Name = "FormOpenDetailBase";
            this.Text = "データの詳細";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormOpenDetailBase_FormClosed);
            this.Load += new System.EventHandler(this.FormOpenDetailBase_Load);
            this.Shown += new System.EventHandler(this.FormOpenDetailBase_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormOpenDetailBase_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        protected Infragistics.Win.Misc.UltraButton buttonHelp;
        protected Infragistics.Win.Misc.UltraButton buttonCancel;
        protected Infragistics.Win.Misc.UltraButton buttonSave;
        protected Infragistics.Win.Misc.UltraButton buttonPassword;
        protected Infragistics.Win.Misc.UltraButton buttonDelete;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel labelReadOnly;
    }
}
