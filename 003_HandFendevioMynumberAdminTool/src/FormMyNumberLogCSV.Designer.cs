using System.ComponentModel;
using System.Windows.Forms;

namespace Hand.Fendevio.MynumberAdminTool
{
    partial class FormMyNumberLogCSV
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMyNumberLogCSV));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ultraLabelSettingTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonNext = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_Directory = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chklDisp14 = new System.Windows.Forms.CheckBox();
            this.chklDisp13 = new System.Windows.Forms.CheckBox();
            this.chklDisp19 = new System.Windows.Forms.CheckBox();
            this.chklDisp18 = new System.Windows.Forms.CheckBox();
            this.chklDisp16 = new System.Windows.Forms.CheckBox();
            this.chklDisp21 = new System.Windows.Forms.CheckBox();
            this.chklDisp20 = new System.Windows.Forms.CheckBox();
            this.chklDisp12 = new System.Windows.Forms.CheckBox();
            this.chklDisp11 = new System.Windows.Forms.CheckBox();
            this.chklDisp17 = new System.Windows.Forms.CheckBox();
            this.chklDisp10 = new System.Windows.Forms.CheckBox();
            this.chklDisp9 = new System.Windows.Forms.CheckBox();
            this.chklDisp8 = new System.Windows.Forms.CheckBox();
            this.chklDisp4 = new System.Windows.Forms.CheckBox();
            this.chklDisp7 = new System.Windows.Forms.CheckBox();
            this.chklDisp6 = new System.Windows.Forms.CheckBox();
            this.chklDisp5 = new System.Windows.Forms.CheckBox();
            this.chklDisp15 = new System.Windows.Forms.CheckBox();
            this.chklDisp3 = new System.Windows.Forms.CheckBox();
            this.chklDisp2 = new System.Windows.Forms.CheckBox();
            this.chklDisp1 = new System.Windows.Forms.CheckBox();
            this.ckDispAll = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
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
            this.ultraLabelSettingTitle.Size = new System.Drawing.Size(821, 40);
            this.ultraLabelSettingTitle.TabIndex = 3;
            this.ultraLabelSettingTitle.Text = "CSVファイルの出力";
            // 
            // ultraGroupBox1
            // 
            appearance3.BackColor = System.Drawing.Color.DarkGray;
            appearance3.BackColor2 = System.Drawing.Color.White;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox1.Appearance = appearance3;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderlessRounded3;
            this.ultraGroupBox1.Controls.Add(this.buttonHelp);
            this.ultraGroupBox1.Controls.Add(this.buttonCancel);
            this.ultraGroupBox1.Controls.Add(this.buttonNext);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 505);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(821, 53);
            this.ultraGroupBox1.TabIndex = 4;
            this.ultraGroupBox1.UseAppStyling = false;
            // 
            // buttonHelp
            // 
            appearance4.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance1.ImageBackground")));
            this.buttonHelp.Appearance = appearance4;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ItemPageCloseButton;
            appearance5.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
            this.buttonHelp.HotTrackAppearance = appearance5;
            this.buttonHelp.Location = new System.Drawing.Point(12, 10);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = ((System.Drawing.Image)(resources.GetObject("buttonHelp.ShapeImage")));
            this.buttonHelp.ShowFocusRect = false;
            this.buttonHelp.ShowOutline = false;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 2;
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(678, 12);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(105, 30);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "キャンセル";
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.Image = "次へ.png";
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.buttonNext.Appearance = appearance6;
            this.buttonNext.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonNext.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonNext.Location = new System.Drawing.Point(567, 12);
            this.buttonNext.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(105, 30);
            this.buttonNext.TabIndex = 0;
            this.buttonNext.Text = "OK";
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(821, 465);
            this.panel1.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label_Directory);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Location = new System.Drawing.Point(30, 320);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(769, 124);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "出力先フォルダ";
            // 
            // label_Directory
            // 
            this.label_Directory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Directory.Location = new System.Drawing.Point(203, 23);
            this.label_Directory.Name = "label_Directory";
            this.label_Directory.Size = new System.Drawing.Size(563, 98);
            this.label_Directory.TabIndex = 3;
            this.label_Directory.Text = resources.GetString("label_Directory.Text");
            this.label_Directory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(3, 23);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 98);
            this.panel2.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(32, 33);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(138, 33);
            this.button1.TabIndex = 0;
            this.button1.Text = "フォルダ変更(&F)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.chklDisp14);
            this.groupBox2.Controls.Add(this.chklDisp13);
            this.groupBox2.Controls.Add(this.chklDisp19);
            this.groupBox2.Controls.Add(this.chklDisp18);
            this.groupBox2.Controls.Add(this.chklDisp16);
            this.groupBox2.Controls.Add(this.chklDisp21);
            this.groupBox2.Controls.Add(this.chklDisp20);
            this.groupBox2.Controls.Add(this.chklDisp12);
            this.groupBox2.Controls.Add(this.chklDisp11);
            this.groupBox2.Controls.Add(this.chklDisp17);
            this.groupBox2.Controls.Add(this.chklDisp10);
            this.groupBox2.Controls.Add(this.chklDisp9);
            this.groupBox2.Controls.Add(this.chklDisp8);
            this.groupBox2.Controls.Add(this.chklDisp4);
            this.groupBox2.Controls.Add(this.chklDisp7);
            this.groupBox2.Controls.Add(this.chklDisp6);
            this.groupBox2.Controls.Add(this.chklDisp5);
            this.groupBox2.Controls.Add(this.chklDisp15);
            this.groupBox2.Controls.Add(this.chklDisp3);
            this.groupBox2.Controls.Add(this.chklDisp2);
            this.groupBox2.Controls.Add(this.chklDisp1);
            this.groupBox2.Controls.Add(this.ckDispAll);
            this.groupBox2.Location = new System.Drawing.Point(30, 52);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(769, 257);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            // 
            // chklDisp14
            // 
            this.chklDisp14.AutoSize = true;
            this.chklDisp14.Location = new System.Drawing.Point(233, 222);
            this.chklDisp14.Name = "chklDisp14";
            this.chklDisp14.Size = new System.Drawing.Size(132, 24);
            this.chklDisp14.TabIndex = 21;
            this.chklDisp14.Text = "直近の削除予定日";
            this.chklDisp14.UseVisualStyleBackColor = true;
            // 
            // chklDisp13
            // 
            this.chklDisp13.AutoSize = true;
            this.chklDisp13.Location = new System.Drawing.Point(233, 190);
            this.chklDisp13.Name = "chklDisp13";
            this.chklDisp13.Size = new System.Drawing.Size(106, 24);
            this.chklDisp13.TabIndex = 20;
            this.chklDisp13.Text = "番号登録者数";
            this.chklDisp13.UseVisualStyleBackColor = true;
            // 
            // chklDisp19
            // 
            this.chklDisp19.AutoSize = true;
            this.chklDisp19.Location = new System.Drawing.Point(502, 158);
            this.chklDisp19.Name = "chklDisp19";
            this.chklDisp19.Size = new System.Drawing.Size(158, 24);
            this.chklDisp19.TabIndex = 19;
            this.chklDisp19.Text = "保存先変更後フォルダ";
            this.chklDisp19.UseVisualStyleBackColor = true;
            // 
            // chklDisp18
            // 
            this.chklDisp18.AutoSize = true;
            this.chklDisp18.Location = new System.Drawing.Point(502, 126);
            this.chklDisp18.Name = "chklDisp18";
            this.chklDisp18.Size = new System.Drawing.Size(158, 24);
            this.chklDisp18.TabIndex = 18;
            this.chklDisp18.Text = "保存先変更前フォルダ";
            this.chklDisp18.UseVisualStyleBackColor = true;
            // 
            // chklDisp16
            // 
            this.chklDisp16.AutoSize = true;
            this.chklDisp16.Location = new System.Drawing.Point(502, 62);
            this.chklDisp16.Name = "chklDisp16";
            this.chklDisp16.Size = new System.Drawing.Size(80, 24);
            this.chklDisp16.TabIndex = 17;
            this.chklDisp16.Text = "処理結果";
            this.chklDisp16.UseVisualStyleBackColor = true;
            // 
            // chklDisp21
            // 
            this.chklDisp21.AutoSize = true;
            this.chklDisp21.Location = new System.Drawing.Point(502, 222);
            this.chklDisp21.Name = "chklDisp21";
            this.chklDisp21.Size = new System.Drawing.Size(235, 24);
            this.chklDisp21.TabIndex = 16;
            this.chklDisp21.Text = "バックアップ(リストア)先フォルダ";
            this.chklDisp21.UseVisualStyleBackColor = true;
            // 
            // chklDisp20
            // 
            this.chklDisp20.AutoSize = true;
            this.chklDisp20.Location = new System.Drawing.Point(502, 190);
            this.chklDisp20.Name = "chklDisp20";
            this.chklDisp20.Size = new System.Drawing.Size(235, 24);
            this.chklDisp20.TabIndex = 15;
            this.chklDisp20.Text = "バックアップ(リストア)元フォルダ";
            this.chklDisp20.UseVisualStyleBackColor = true;
            // 
            // chklDisp12
            // 
            this.chklDisp12.AutoSize = true;
            this.chklDisp12.Location = new System.Drawing.Point(233, 158);
            this.chklDisp12.Name = "chklDisp12";
            this.chklDisp12.Size = new System.Drawing.Size(223, 24);
            this.chklDisp12.TabIndex = 14;
            this.chklDisp12.Text = "マイナンバーデータのファイル名";
            this.chklDisp12.UseVisualStyleBackColor = true;
            // 
            // chklDisp11
            // 
            this.chklDisp11.AutoSize = true;
            this.chklDisp11.Location = new System.Drawing.Point(233, 126);
            this.chklDisp11.Name = "chklDisp11";
            this.chklDisp11.Size = new System.Drawing.Size(184, 24);
            this.chklDisp11.TabIndex = 13;
            this.chklDisp11.Text = "魔法陣データのファイル名";
            this.chklDisp11.UseVisualStyleBackColor = true;
            // 
            // chklDisp17
            // 
            this.chklDisp17.AutoSize = true;
            this.chklDisp17.Location = new System.Drawing.Point(502, 94);
            this.chklDisp17.Name = "chklDisp17";
            this.chklDisp17.Size = new System.Drawing.Size(145, 24);
            this.chklDisp17.TabIndex = 12;
            this.chklDisp17.Text = "取込CSVファイル名";
            this.chklDisp17.UseVisualStyleBackColor = true;
            // 
            // chklDisp10
            // 
            this.chklDisp10.AutoSize = true;
            this.chklDisp10.Location = new System.Drawing.Point(233, 94);
            this.chklDisp10.Name = "chklDisp10";
            this.chklDisp10.Size = new System.Drawing.Size(209, 24);
            this.chklDisp10.TabIndex = 11;
            this.chklDisp10.Text = "帳票名(印刷／印刷プレビュー)";
            this.chklDisp10.UseVisualStyleBackColor = true;
            // 
            // chklDisp9
            // 
            this.chklDisp9.AutoSize = true;
            this.chklDisp9.Location = new System.Drawing.Point(233, 62);
            this.chklDisp9.Name = "chklDisp9";
            this.chklDisp9.Size = new System.Drawing.Size(118, 24);
            this.chklDisp9.TabIndex = 10;
            this.chklDisp9.Text = "申告(提出)区分";
            this.chklDisp9.UseVisualStyleBackColor = true;
            // 
            // chklDisp8
            // 
            this.chklDisp8.AutoSize = true;
            this.chklDisp8.Location = new System.Drawing.Point(233, 30);
            this.chklDisp8.Name = "chklDisp8";
            this.chklDisp8.Size = new System.Drawing.Size(67, 24);
            this.chklDisp8.TabIndex = 9;
            this.chklDisp8.Text = "年分等";
            this.chklDisp8.UseVisualStyleBackColor = true;
            // 
            // chklDisp4
            // 
            this.chklDisp4.AutoSize = true;
            this.chklDisp4.Location = new System.Drawing.Point(24, 126);
            this.chklDisp4.Name = "chklDisp4";
            this.chklDisp4.Size = new System.Drawing.Size(41, 24);
            this.chklDisp4.TabIndex = 8;
            this.chklDisp4.Text = "版";
            this.chklDisp4.UseVisualStyleBackColor = true;
            // 
            // chklDisp7
            // 
            this.chklDisp7.AutoSize = true;
            this.chklDisp7.Location = new System.Drawing.Point(24, 222);
            this.chklDisp7.Name = "chklDisp7";
            this.chklDisp7.Size = new System.Drawing.Size(132, 24);
            this.chklDisp7.TabIndex = 7;
            this.chklDisp7.Text = "氏名又は事業者名";
            this.chklDisp7.UseVisualStyleBackColor = true;
            // 
            // chklDisp6
            // 
            this.chklDisp6.AutoSize = true;
            this.chklDisp6.Location = new System.Drawing.Point(24, 190);
            this.chklDisp6.Name = "chklDisp6";
            this.chklDisp6.Size = new System.Drawing.Size(41, 24);
            this.chklDisp6.TabIndex = 6;
            this.chklDisp6.Text = "№";
            this.chklDisp6.UseVisualStyleBackColor = true;
            // 
            // chklDisp5
            // 
            this.chklDisp5.AutoSize = true;
            this.chklDisp5.Location = new System.Drawing.Point(24, 158);
            this.chklDisp5.Name = "chklDisp5";
            this.chklDisp5.Size = new System.Drawing.Size(54, 24);
            this.chklDisp5.TabIndex = 5;
            this.chklDisp5.Text = "税目";
            this.chklDisp5.UseVisualStyleBackColor = true;
            // 
            // chklDisp15
            // 
            this.chklDisp15.AutoSize = true;
            this.chklDisp15.Location = new System.Drawing.Point(502, 30);
            this.chklDisp15.Name = "chklDisp15";
            this.chklDisp15.Size = new System.Drawing.Size(80, 24);
            this.chklDisp15.TabIndex = 4;
            this.chklDisp15.Text = "処理区分";
            this.chklDisp15.UseVisualStyleBackColor = true;
            // 
            // chklDisp3
            // 
            this.chklDisp3.AutoSize = true;
            this.chklDisp3.Location = new System.Drawing.Point(24, 94);
            this.chklDisp3.Name = "chklDisp3";
            this.chklDisp3.Size = new System.Drawing.Size(67, 24);
            this.chklDisp3.TabIndex = 3;
            this.chklDisp3.Text = "製品名";
            this.chklDisp3.UseVisualStyleBackColor = true;
            // 
            // chklDisp2
            // 
            this.chklDisp2.AutoSize = true;
            this.chklDisp2.Location = new System.Drawing.Point(24, 62);
            this.chklDisp2.Name = "chklDisp2";
            this.chklDisp2.Size = new System.Drawing.Size(93, 24);
            this.chklDisp2.TabIndex = 2;
            this.chklDisp2.Text = "ユーザー名";
            this.chklDisp2.UseVisualStyleBackColor = true;
            // 
            // chklDisp1
            // 
            this.chklDisp1.AutoSize = true;
            this.chklDisp1.Location = new System.Drawing.Point(24, 30);
            this.chklDisp1.Name = "chklDisp1";
            this.chklDisp1.Size = new System.Drawing.Size(132, 24);
            this.chklDisp1.TabIndex = 1;
            this.chklDisp1.Text = "処理年月日・時刻";
            this.chklDisp1.UseVisualStyleBackColor = true;
            // 
            // ckDispAll
            // 
            this.ckDispAll.AutoSize = true;
            this.ckDispAll.Location = new System.Drawing.Point(13, 0);
            this.ckDispAll.Name = "ckDispAll";
            this.ckDispAll.Size = new System.Drawing.Size(67, 24);
            this.ckDispAll.TabIndex = 0;
            this.ckDispAll.Text = "すべて";
            this.ckDispAll.UseVisualStyleBackColor = true;
            this.ckDispAll.CheckedChanged += new System.EventHandler(this.ckDispAll_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(308, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "CSVファイルに出力する項目を選択してください。";
            // 
            // FormMyNumberLogCSV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(821, 558);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraLabelSettingTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimumSize = new System.Drawing.Size(837, 469);
            this.Name = "FormMyNumberLogCSV";
            this.Text = "ログの確認";
            this.Load += new System.EventHandler(this.FormMyNumberLogDispSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabelSettingTitle;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton buttonHelp;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonNext;
        private Panel panel1;
        private Label label1;
        private GroupBox groupBox2;
        private CheckBox ckDispAll;
        private CheckBox chklDisp14;
        private CheckBox chklDisp13;
        private CheckBox chklDisp19;
        private CheckBox chklDisp18;
        private CheckBox chklDisp16;
        private CheckBox chklDisp21;
        private CheckBox chklDisp20;
        private CheckBox chklDisp12;
        private CheckBox chklDisp11;
        private CheckBox chklDisp17;
        private CheckBox chklDisp10;
        private CheckBox chklDisp9;
        private CheckBox chklDisp8;
        private CheckBox chklDisp4;
        private CheckBox chklDisp7;
        private CheckBox chklDisp6;
        private CheckBox chklDisp5;
        private CheckBox chklDisp15;
        private CheckBox chklDisp3;
        private CheckBox chklDisp2;
        private CheckBox chklDisp1;
        private GroupBox groupBox1;
        private Label label_Directory;
        private Panel panel2;
        private Button button1;
    }
}
