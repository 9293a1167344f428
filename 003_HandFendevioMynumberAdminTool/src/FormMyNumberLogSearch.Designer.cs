using System.ComponentModel;
using System.Windows.Forms;

namespace Hand.Fendevio.MynumberAdminTool
{
    partial class FormMyNumberLogSearch
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ultraLabelSettingTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonSearch = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblLogDirectory = new System.Windows.Forms.Label();
            this.lblLogDirectoryValue = new System.Windows.Forms.Label();
            this.groupBoxKikan = new System.Windows.Forms.GroupBox();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.lblKara = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.groupBoxUser = new System.Windows.Forms.GroupBox();
            this.comboUser = new System.Windows.Forms.ComboBox();
            this.groupBoxName = new System.Windows.Forms.GroupBox();
            this.textName = new System.Windows.Forms.TextBox();
            this.groupBoxZeimoku = new System.Windows.Forms.GroupBox();
            this.ckZeimokuAll = new System.Windows.Forms.CheckBox();
            this.chkKanri = new System.Windows.Forms.CheckBox();
            this.chkShotoku = new System.Windows.Forms.CheckBox();
            this.chkHoujin = new System.Windows.Forms.CheckBox();
            this.chkShohi = new System.Windows.Forms.CheckBox();
            this.chkSozoku = new System.Windows.Forms.CheckBox();
            this.chkHotei = new System.Windows.Forms.CheckBox();
            this.chkGenka = new System.Windows.Forms.CheckBox();
            this.chkUchiwake = new System.Windows.Forms.CheckBox();
            this.chkDenshi = new System.Windows.Forms.CheckBox();
            this.groupBoxSyori = new System.Windows.Forms.GroupBox();
            this.ckSyoriAll = new System.Windows.Forms.CheckBox();
            this.checkedListSyori = new System.Windows.Forms.CheckedListBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxKikan.SuspendLayout();
            this.groupBoxUser.SuspendLayout();
            this.groupBoxName.SuspendLayout();
            this.groupBoxZeimoku.SuspendLayout();
            this.groupBoxSyori.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabelSettingTitle
            // 
            appearance1.BackColor = System.Drawing.Color.Navy;
            appearance1.BackColor2 = System.Drawing.Color.MediumBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.SizeInPoints = 14F;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabelSettingTitle.Appearance = appearance1;
            this.ultraLabelSettingTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabelSettingTitle.Location = new System.Drawing.Point(0, 0);
            this.ultraLabelSettingTitle.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabelSettingTitle.Name = "ultraLabelSettingTitle";
            this.ultraLabelSettingTitle.Size = new System.Drawing.Size(760, 40);
            this.ultraLabelSettingTitle.TabIndex = 2;
            this.ultraLabelSettingTitle.Text = "マイナンバーログの検索";
            // 
            // ultraGroupBox1
            // 
            appearance2.BackColor = System.Drawing.Color.DarkGray;
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox1.Appearance = appearance2;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderlessRounded3;
            this.ultraGroupBox1.Controls.Add(this.buttonHelp);
            this.ultraGroupBox1.Controls.Add(this.buttonCancel);
            this.ultraGroupBox1.Controls.Add(this.buttonSearch);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 567);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(760, 53);
            this.ultraGroupBox1.TabIndex = 1;
            this.ultraGroupBox1.UseAppStyling = false;
            // 
            // buttonHelp
            // 
            appearance3.ImageBackground = global::Hand.Fendevio.MynumberAdminTool.Properties.Resources.help2;
            this.buttonHelp.Appearance = appearance3;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance4.ImageBackground = global::Hand.Fendevio.MynumberAdminTool.Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearance4;
            this.buttonHelp.Location = new System.Drawing.Point(12, 10);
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
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSearch.Location = new System.Drawing.Point(530, 12);
            this.buttonSearch.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(105, 30);
            this.buttonSearch.TabIndex = 0;
            this.buttonSearch.Text = "検索(&S)";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(641, 12);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(105, 30);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "閉じる(&C)";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.lblLogDirectory);
            this.panel1.Controls.Add(this.lblLogDirectoryValue);
            this.panel1.Controls.Add(this.groupBoxKikan);
            this.panel1.Controls.Add(this.groupBoxUser);
            this.panel1.Controls.Add(this.groupBoxName);
            this.panel1.Controls.Add(this.groupBoxZeimoku);
            this.panel1.Controls.Add(this.groupBoxSyori);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 527);
            this.panel1.TabIndex = 0;
            // 
            // lblLogDirectory
            // 
            this.lblLogDirectory.AutoSize = true;
            this.lblLogDirectory.Location = new System.Drawing.Point(20, 12);
            this.lblLogDirectory.Name = "lblLogDirectory";
            this.lblLogDirectory.Size = new System.Drawing.Size(160, 20);
            this.lblLogDirectory.TabIndex = 0;
            this.lblLogDirectory.Text = "マイナンバーログ保存先：";
            // 
            // lblLogDirectoryValue
            // 
            this.lblLogDirectoryValue.AutoSize = true;
            this.lblLogDirectoryValue.Location = new System.Drawing.Point(190, 12);
            this.lblLogDirectoryValue.Name = "lblLogDirectoryValue";
            this.lblLogDirectoryValue.Size = new System.Drawing.Size(0, 20);
            this.lblLogDirectoryValue.TabIndex = 1;
            // 
            // groupBoxKikan
            // 
            this.groupBoxKikan.Controls.Add(this.dtpStart);
            this.groupBoxKikan.Controls.Add(this.lblKara);
            this.groupBoxKikan.Controls.Add(this.dtpEnd);
            this.groupBoxKikan.Location = new System.Drawing.Point(20, 42);
            this.groupBoxKikan.Name = "groupBoxKikan";
            this.groupBoxKikan.Size = new System.Drawing.Size(720, 72);
            this.groupBoxKikan.TabIndex = 2;
            this.groupBoxKikan.TabStop = false;
            this.groupBoxKikan.Text = "検索期間（最長１年間）";
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "yyyy/MM/dd";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(20, 30);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(160, 27);
            this.dtpStart.TabIndex = 0;
            // 
            // lblKara
            // 
            this.lblKara.AutoSize = true;
            this.lblKara.Location = new System.Drawing.Point(192, 33);
            this.lblKara.Name = "lblKara";
            this.lblKara.Size = new System.Drawing.Size(20, 20);
            this.lblKara.TabIndex = 1;
            this.lblKara.Text = "～";
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "yyyy/MM/dd";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(224, 30);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(160, 27);
            this.dtpEnd.TabIndex = 2;
            // 
            // groupBoxUser
            // 
            this.groupBoxUser.Controls.Add(this.comboUser);
            this.groupBoxUser.Location = new System.Drawing.Point(20, 124);
            this.groupBoxUser.Name = "groupBoxUser";
            this.groupBoxUser.Size = new System.Drawing.Size(350, 72);
            this.groupBoxUser.TabIndex = 3;
            this.groupBoxUser.TabStop = false;
            this.groupBoxUser.Text = "ユーザー名";
            // 
            // comboUser
            // 
            this.comboUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboUser.Location = new System.Drawing.Point(20, 30);
            this.comboUser.Name = "comboUser";
            this.comboUser.Size = new System.Drawing.Size(310, 28);
            this.comboUser.TabIndex = 0;
            // 
            // groupBoxName
            // 
            this.groupBoxName.Controls.Add(this.textName);
            this.groupBoxName.Location = new System.Drawing.Point(390, 124);
            this.groupBoxName.Name = "groupBoxName";
            this.groupBoxName.Size = new System.Drawing.Size(350, 72);
            this.groupBoxName.TabIndex = 4;
            this.groupBoxName.TabStop = false;
            this.groupBoxName.Text = "氏名又は事業者名（部分一致）";
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(20, 30);
            this.textName.MaxLength = 100;
            this.textName.Name = "textName";
            this.textName.Size = new System.Drawing.Size(310, 27);
            this.textName.TabIndex = 0;
            // 
            // groupBoxZeimoku
            // 
            this.groupBoxZeimoku.Controls.Add(this.ckZeimokuAll);
            this.groupBoxZeimoku.Controls.Add(this.chkKanri);
            this.groupBoxZeimoku.Controls.Add(this.chkShotoku);
            this.groupBoxZeimoku.Controls.Add(this.chkHoujin);
            this.groupBoxZeimoku.Controls.Add(this.chkShohi);
            this.groupBoxZeimoku.Controls.Add(this.chkSozoku);
            this.groupBoxZeimoku.Controls.Add(this.chkHotei);
            this.groupBoxZeimoku.Controls.Add(this.chkGenka);
            this.groupBoxZeimoku.Controls.Add(this.chkUchiwake);
            this.groupBoxZeimoku.Controls.Add(this.chkDenshi);
            this.groupBoxZeimoku.Location = new System.Drawing.Point(20, 208);
            this.groupBoxZeimoku.Name = "groupBoxZeimoku";
            this.groupBoxZeimoku.Size = new System.Drawing.Size(350, 240);
            this.groupBoxZeimoku.TabIndex = 5;
            this.groupBoxZeimoku.TabStop = false;
            this.groupBoxZeimoku.Text = "";
            // 
            // ckZeimokuAll
            // 
            this.ckZeimokuAll.AutoSize = true;
            this.ckZeimokuAll.Location = new System.Drawing.Point(13, 0);
            this.ckZeimokuAll.Name = "ckZeimokuAll";
            this.ckZeimokuAll.Size = new System.Drawing.Size(110, 24);
            this.ckZeimokuAll.TabIndex = 0;
            this.ckZeimokuAll.Text = "税目（すべて）";
            this.ckZeimokuAll.UseVisualStyleBackColor = true;
            this.ckZeimokuAll.CheckedChanged += new System.EventHandler(this.ckZeimokuAll_CheckedChanged);
            // 
            // chkKanri
            // 
            this.chkKanri.AutoSize = true;
            this.chkKanri.Location = new System.Drawing.Point(20, 32);
            this.chkKanri.Name = "chkKanri";
            this.chkKanri.Size = new System.Drawing.Size(120, 24);
            this.chkKanri.TabIndex = 1;
            this.chkKanri.Text = "マイナンバー管理";
            this.chkKanri.UseVisualStyleBackColor = true;
            // 
            // chkShotoku
            // 
            this.chkShotoku.AutoSize = true;
            this.chkShotoku.Location = new System.Drawing.Point(20, 72);
            this.chkShotoku.Name = "chkShotoku";
            this.chkShotoku.Size = new System.Drawing.Size(120, 24);
            this.chkShotoku.TabIndex = 2;
            this.chkShotoku.Text = "所得税";
            this.chkShotoku.UseVisualStyleBackColor = true;
            // 
            // chkHoujin
            // 
            this.chkHoujin.AutoSize = true;
            this.chkHoujin.Location = new System.Drawing.Point(20, 112);
            this.chkHoujin.Name = "chkHoujin";
            this.chkHoujin.Size = new System.Drawing.Size(120, 24);
            this.chkHoujin.TabIndex = 3;
            this.chkHoujin.Text = "法人税・地方税";
            this.chkHoujin.UseVisualStyleBackColor = true;
            // 
            // chkShohi
            // 
            this.chkShohi.AutoSize = true;
            this.chkShohi.Location = new System.Drawing.Point(20, 152);
            this.chkShohi.Name = "chkShohi";
            this.chkShohi.Size = new System.Drawing.Size(120, 24);
            this.chkShohi.TabIndex = 4;
            this.chkShohi.Text = "消費税";
            this.chkShohi.UseVisualStyleBackColor = true;
            // 
            // chkSozoku
            // 
            this.chkSozoku.AutoSize = true;
            this.chkSozoku.Location = new System.Drawing.Point(20, 192);
            this.chkSozoku.Name = "chkSozoku";
            this.chkSozoku.Size = new System.Drawing.Size(120, 24);
            this.chkSozoku.TabIndex = 5;
            this.chkSozoku.Text = "相続税";
            this.chkSozoku.UseVisualStyleBackColor = true;
            // 
            // chkHotei
            // 
            this.chkHotei.AutoSize = true;
            this.chkHotei.Location = new System.Drawing.Point(185, 32);
            this.chkHotei.Name = "chkHotei";
            this.chkHotei.Size = new System.Drawing.Size(120, 24);
            this.chkHotei.TabIndex = 6;
            this.chkHotei.Text = "法定調書・年末調整";
            this.chkHotei.UseVisualStyleBackColor = true;
            // 
            // chkGenka
            // 
            this.chkGenka.AutoSize = true;
            this.chkGenka.Location = new System.Drawing.Point(185, 72);
            this.chkGenka.Name = "chkGenka";
            this.chkGenka.Size = new System.Drawing.Size(120, 24);
            this.chkGenka.TabIndex = 7;
            this.chkGenka.Text = "減価償却";
            this.chkGenka.UseVisualStyleBackColor = true;
            // 
            // chkUchiwake
            // 
            this.chkUchiwake.AutoSize = true;
            this.chkUchiwake.Location = new System.Drawing.Point(185, 112);
            this.chkUchiwake.Name = "chkUchiwake";
            this.chkUchiwake.Size = new System.Drawing.Size(120, 24);
            this.chkUchiwake.TabIndex = 8;
            this.chkUchiwake.Text = "内訳書・概況書";
            this.chkUchiwake.UseVisualStyleBackColor = true;
            // 
            // chkDenshi
            // 
            this.chkDenshi.AutoSize = true;
            this.chkDenshi.Location = new System.Drawing.Point(185, 152);
            this.chkDenshi.Name = "chkDenshi";
            this.chkDenshi.Size = new System.Drawing.Size(120, 24);
            this.chkDenshi.TabIndex = 9;
            this.chkDenshi.Text = "電子申告";
            this.chkDenshi.UseVisualStyleBackColor = true;
            // 
            // groupBoxSyori
            // 
            this.groupBoxSyori.Controls.Add(this.ckSyoriAll);
            this.groupBoxSyori.Controls.Add(this.checkedListSyori);
            this.groupBoxSyori.Location = new System.Drawing.Point(390, 208);
            this.groupBoxSyori.Name = "groupBoxSyori";
            this.groupBoxSyori.Size = new System.Drawing.Size(350, 300);
            this.groupBoxSyori.TabIndex = 6;
            this.groupBoxSyori.TabStop = false;
            this.groupBoxSyori.Text = "";
            // 
            // ckSyoriAll
            // 
            this.ckSyoriAll.AutoSize = true;
            this.ckSyoriAll.Location = new System.Drawing.Point(13, 0);
            this.ckSyoriAll.Name = "ckSyoriAll";
            this.ckSyoriAll.Size = new System.Drawing.Size(140, 24);
            this.ckSyoriAll.TabIndex = 0;
            this.ckSyoriAll.Text = "処理区分（すべて）";
            this.ckSyoriAll.UseVisualStyleBackColor = true;
            this.ckSyoriAll.CheckedChanged += new System.EventHandler(this.ckSyoriAll_CheckedChanged);
            // 
            // checkedListSyori
            // 
            this.checkedListSyori.CheckOnClick = true;
            this.checkedListSyori.IntegralHeight = false;
            this.checkedListSyori.Location = new System.Drawing.Point(15, 30);
            this.checkedListSyori.Name = "checkedListSyori";
            this.checkedListSyori.Size = new System.Drawing.Size(320, 256);
            this.checkedListSyori.TabIndex = 1;
            // 
            // FormMyNumberLogSearch
            // 
            this.AcceptButton = this.buttonSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(760, 620);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraLabelSettingTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimumSize = new System.Drawing.Size(776, 659);
            this.Name = "FormMyNumberLogSearch";
            this.Text = "ログの確認";
            this.Load += new System.EventHandler(this.FormMyNumberLogSearch_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMyNumberLogSearch_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxKikan.ResumeLayout(false);
            this.groupBoxKikan.PerformLayout();
            this.groupBoxUser.ResumeLayout(false);
            this.groupBoxName.ResumeLayout(false);
            this.groupBoxName.PerformLayout();
            this.groupBoxZeimoku.ResumeLayout(false);
            this.groupBoxZeimoku.PerformLayout();
            this.groupBoxSyori.ResumeLayout(false);
            this.groupBoxSyori.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabelSettingTitle;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton buttonHelp;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonSearch;
        private Panel panel1;
        private Label lblLogDirectory;
        private Label lblLogDirectoryValue;
        private GroupBox groupBoxKikan;
        private DateTimePicker dtpStart;
        private Label lblKara;
        private DateTimePicker dtpEnd;
        private GroupBox groupBoxUser;
        private ComboBox comboUser;
        private GroupBox groupBoxName;
        private TextBox textName;
        private GroupBox groupBoxZeimoku;
        private CheckBox ckZeimokuAll;
        private CheckBox chkKanri;
        private CheckBox chkShotoku;
        private CheckBox chkHoujin;
        private CheckBox chkShohi;
        private CheckBox chkSozoku;
        private CheckBox chkHotei;
        private CheckBox chkGenka;
        private CheckBox chkUchiwake;
        private CheckBox chkDenshi;
        private GroupBox groupBoxSyori;
        private CheckBox ckSyoriAll;
        private CheckedListBox checkedListSyori;
    }
}
