namespace Hand.Fendevio.MynumberAdminTool
{
    partial class FormBackupRestore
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("バックアップ先に同じファイル名のデータがあった場合の動作を選択してください", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("バックアップ先フォルダを指定してください", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("バックアップを実行します", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("リストア先に同じファイル名のデータがあった場合の動作を選択してください", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("読込元フォルダを指定してください", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("リストアを実行します", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("画面を閉じます", Infragistics.Win.ToolTipImage.Default, "閉じる", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBoxBK = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnOptionBK = new Infragistics.Win.Misc.UltraButton();
            this.btnHozonSiteiBK = new Infragistics.Win.Misc.UltraButton();
            this.btnJikouBK = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBoxRS = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnOptionRS = new Infragistics.Win.Misc.UltraButton();
            this.btnYomiSiteiRS = new Infragistics.Win.Misc.UltraButton();
            this.btnJikouRS = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.FormBase_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.ultraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxBK)).BeginInit();
            this.ultraGroupBoxBK.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxRS)).BeginInit();
            this.ultraGroupBoxRS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.FormBase_Fill_Panel.ClientArea.SuspendLayout();
            this.FormBase_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBoxBK);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 30);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(829, 88);
            // 
            // ultraGroupBoxBK
            // 
            appearance1.BackColor = System.Drawing.Color.Gainsboro;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBoxBK.Appearance = appearance1;
            this.ultraGroupBoxBK.Controls.Add(this.btnOptionBK);
            this.ultraGroupBoxBK.Controls.Add(this.btnHozonSiteiBK);
            this.ultraGroupBoxBK.Controls.Add(this.btnJikouBK);
            this.ultraGroupBoxBK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxBK.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBoxBK.Name = "ultraGroupBoxBK";
            this.ultraGroupBoxBK.Size = new System.Drawing.Size(829, 88);
            this.ultraGroupBoxBK.TabIndex = 5;
            this.ultraGroupBoxBK.UseAppStyling = false;
            // 
            // btnOptionBK
            // 
            appearance2.BackColor = System.Drawing.Color.Gainsboro;
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.ImageBackground = global::Hand.Fendevio.MynumberAdminTool.Properties.Resources.appearance116_Image;
            appearance2.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance2.TextVAlignAsString = "Bottom";
            this.btnOptionBK.Appearance = appearance2;
            this.btnOptionBK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnOptionBK.Font = new System.Drawing.Font("メイリオ", 9F);
            appearance3.BackColor = System.Drawing.Color.PaleTurquoise;
            appearance3.BackColor2 = System.Drawing.Color.White;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOptionBK.HotTrackAppearance = appearance3;
            this.btnOptionBK.Location = new System.Drawing.Point(165, 3);
            this.btnOptionBK.Name = "btnOptionBK";
            this.btnOptionBK.Size = new System.Drawing.Size(80, 82);
            this.btnOptionBK.TabIndex = 3;
            this.btnOptionBK.Text = "オプション";
            ultraToolTipInfo1.ToolTipText = "バックアップ先に同じファイル名のデータがあった場合の動作を選択してください";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.btnOptionBK, ultraToolTipInfo1);
            this.btnOptionBK.UseAppStyling = false;
            this.btnOptionBK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnOptionBK.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnOptionBK.Click += new System.EventHandler(this.btnOptionBK_Click);
            // 
            // btnHozonSiteiBK
            // 
            appearance4.BackColor = System.Drawing.Color.Gainsboro;
            appearance4.BackColor2 = System.Drawing.Color.White;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ImageBackground = global::Hand.Fendevio.MynumberAdminTool.Properties.Resources.appearance114_Image;
            appearance4.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance4.TextVAlignAsString = "Bottom";
            this.btnHozonSiteiBK.Appearance = appearance4;
            this.btnHozonSiteiBK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance5.BackColor = System.Drawing.Color.PaleTurquoise;
            appearance5.BackColor2 = System.Drawing.Color.White;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnHozonSiteiBK.HotTrackAppearance = appearance5;
            this.btnHozonSiteiBK.Location = new System.Drawing.Point(81, 3);
            this.btnHozonSiteiBK.Name = "btnHozonSiteiBK";
            this.btnHozonSiteiBK.Size = new System.Drawing.Size(80, 82);
            this.btnHozonSiteiBK.TabIndex = 2;
            this.btnHozonSiteiBK.Text = "保存先指定";
            ultraToolTipInfo2.ToolTipText = "バックアップ先フォルダを指定してください";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.btnHozonSiteiBK, ultraToolTipInfo2);
            this.btnHozonSiteiBK.UseAppStyling = false;
            this.btnHozonSiteiBK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnHozonSiteiBK.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnHozonSiteiBK.Click += new System.EventHandler(this.btnHozonSiteiBK_Click);
            // 
            // btnJikouBK
            // 
            appearance6.BackColor = System.Drawing.Color.Gainsboro;
            appearance6.BackColor2 = System.Drawing.Color.White;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ImageBackground = global::Hand.Fendevio.MynumberAdminTool.Properties.Resources.appearance72_Image;
            appearance6.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance6.TextVAlignAsString = "Bottom";
            this.btnJikouBK.Appearance = appearance6;
            this.btnJikouBK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance7.BackColor = System.Drawing.Color.PaleTurquoise;
            appearance7.BackColor2 = System.Drawing.Color.White;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnJikouBK.HotTrackAppearance = appearance7;
            this.btnJikouBK.Location = new System.Drawing.Point(6, 3);
            this.btnJikouBK.Name = "btnJikouBK";
            this.btnJikouBK.Size = new System.Drawing.Size(71, 82);
            this.btnJikouBK.TabIndex = 1;
            this.btnJikouBK.Text = "実行";
            ultraToolTipInfo3.ToolTipText = "バックアップを実行します";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.btnJikouBK, ultraToolTipInfo3);
            this.btnJikouBK.UseAppStyling = false;
            this.btnJikouBK.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.btnJikouBK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnJikouBK.UseMnemonic = false;
            this.btnJikouBK.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnJikouBK.Click += new System.EventHandler(this.btnJikouBK_Click);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBoxRS);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(829, 88);
            // 
            // ultraGroupBoxRS
            // 
            appearance8.BackColor = System.Drawing.Color.Gainsboro;
            appearance8.BackColor2 = System.Drawing.Color.White;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBoxRS.Appearance = appearance8;
            this.ultraGroupBoxRS.Controls.Add(this.btnOptionRS);
            this.ultraGroupBoxRS.Controls.Add(this.btnYomiSiteiRS);
            this.ultraGroupBoxRS.Controls.Add(this.btnJikouRS);
            this.ultraGroupBoxRS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxRS.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBoxRS.Name = "ultraGroupBoxRS";
            this.ultraGroupBoxRS.Size = new System.Drawing.Size(829, 88);
            this.ultraGroupBoxRS.TabIndex = 6;
            this.ultraGroupBoxRS.Text = "リストア";
            this.ultraGroupBoxRS.UseAppStyling = false;
            // 
            // btnOptionRS
            // 
            appearance9.BackColor = System.Drawing.Color.Gainsboro;
            appearance9.BackColor2 = System.Drawing.Color.White;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.ImageBackground = global::Hand.Fendevio.MynumberAdminTool.Properties.Resources.appearance120_Image;
            appearance9.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance9.TextVAlignAsString = "Bottom";
            this.btnOptionRS.Appearance = appearance9;
            this.btnOptionRS.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnOptionRS.Font = new System.Drawing.Font("メイリオ", 9F);
            appearance10.BackColor = System.Drawing.Color.PaleTurquoise;
            appearance10.BackColor2 = System.Drawing.Color.White;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnOptionRS.HotTrackAppearance = appearance10;
            this.btnOptionRS.Location = new System.Drawing.Point(165, 3);
            this.btnOptionRS.Name = "btnOptionRS";
            this.btnOptionRS.Size = new System.Drawing.Size(80, 82);
            this.btnOptionRS.TabIndex = 3;
            this.btnOptionRS.Text = "オプション";
            ultraToolTipInfo4.ToolTipText = "リストア先に同じファイル名のデータがあった場合の動作を選択してください";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.btnOptionRS, ultraToolTipInfo4);
            this.btnOptionRS.UseAppStyling = false;
            this.btnOptionRS.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnOptionRS.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnOptionRS.Click += new System.EventHandler(this.btnOptionRS_Click);
            // 
            // btnYomiSiteiRS
            // 
            appearance11.BackColor = System.Drawing.Color.Gainsboro;
            appearance11.BackColor2 = System.Drawing.Color.White;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.ImageBackground = global::Hand.Fendevio.MynumberAdminTool.Properties.Resources.appearance118_Image;
            appearance11.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance11.TextVAlignAsString = "Bottom";
            this.btnYomiSiteiRS.Appearance = appearance11;
            this.btnYomiSiteiRS.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance12.BackColor = System.Drawing.Color.PaleTurquoise;
            appearance12.BackColor2 = System.Drawing.Color.White;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnYomiSiteiRS.HotTrackAppearance = appearance12;
            this.btnYomiSiteiRS.Location = new System.Drawing.Point(81, 3);
            this.btnYomiSiteiRS.Name = "btnYomiSiteiRS";
            this.btnYomiSiteiRS.Size = new System.Drawing.Size(80, 82);
            this.btnYomiSiteiRS.TabIndex = 2;
            this.btnYomiSiteiRS.Text = "読込元指定";
            ultraToolTipInfo5.ToolTipText = "読込元フォルダを指定してください";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.btnYomiSiteiRS, ultraToolTipInfo5);
            this.btnYomiSiteiRS.UseAppStyling = false;
            this.btnYomiSiteiRS.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnYomiSiteiRS.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnYomiSiteiRS.Click += new System.EventHandler(this.btnYomiSiteiRS_Click);
            // 
            // btnJikouRS
            // 
            appearance13.BackColor = System.Drawing.Color.Gainsboro;
            appearance13.BackColor2 = System.Drawing.Color.White;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.ImageBackground = global::Hand.Fendevio.MynumberAdminTool.Properties.Resources.appearance74_Image;
            appearance13.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance13.TextVAlignAsString = "Bottom";
            this.btnJikouRS.Appearance = appearance13;
            this.btnJikouRS.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance14.BackColor = System.Drawing.Color.PaleTurquoise;
            appearance14.BackColor2 = System.Drawing.Color.White;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnJikouRS.HotTrackAppearance = appearance14;
            this.btnJikouRS.Location = new System.Drawing.Point(6, 3);
            this.btnJikouRS.Name = "btnJikouRS";
            this.btnJikouRS.Size = new System.Drawing.Size(71, 82);
            this.btnJikouRS.TabIndex = 1;
            this.btnJikouRS.Text = "実行";
            ultraToolTipInfo6.ToolTipText = "リストアを実行します";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.btnJikouRS, ultraToolTipInfo6);
            this.btnJikouRS.UseAppStyling = false;
            this.btnJikouRS.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnJikouRS.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnJikouRS.Click += new System.EventHandler(this.btnJikouRS_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.buttonHelp);
            this.ultraGroupBox1.Controls.Add(this.btnClose);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 679);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(833, 50);
            this.ultraGroupBox1.TabIndex = 1;
            // 
            // buttonHelp
            // 
            appearance15.ImageBackground = global::Hand.Fendevio.MynumberAdminTool.Properties.Resources.help2;
            this.buttonHelp.Appearance = appearance15;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance16.ImageBackground = global::Hand.Fendevio.MynumberAdminTool.Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearance16;
            this.buttonHelp.Location = new System.Drawing.Point(12, 7);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = global::Hand.Fendevio.MynumberAdminTool.Properties.Resources.help2;
            this.buttonHelp.ShowFocusRect = false;
            this.buttonHelp.ShowOutline = false;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 16;
            ultraToolTipInfo7.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo7.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo7);
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(716, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(105, 30);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "閉じる";
            ultraToolTipInfo8.ToolTipText = "画面を閉じます";
            ultraToolTipInfo8.ToolTipTitle = "閉じる";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.btnClose, ultraToolTipInfo8);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormBase_Fill_Panel
            // 
            // 
            // FormBase_Fill_Panel.ClientArea
            // 
            this.FormBase_Fill_Panel.ClientArea.Controls.Add(this.ultraTabControl);
            this.FormBase_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBase_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FormBase_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.FormBase_Fill_Panel.Name = "FormBase_Fill_Panel";
            this.FormBase_Fill_Panel.Size = new System.Drawing.Size(833, 120);
            this.FormBase_Fill_Panel.TabIndex = 0;
            this.FormBase_Fill_Panel.UseAppStyling = false;
            // 
            // ultraTabControl
            // 
            this.ultraTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraTabControl.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl.Name = "ultraTabControl";
            this.ultraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl.Size = new System.Drawing.Size(833, 120);
            this.ultraTabControl.TabIndex = 3;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "バックアップ";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "リストア";
            this.ultraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ultraTabControl.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(829, 88);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 120);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(833, 559);
            this.panel1.TabIndex = 2;
            // 
            // FormBackupRestore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(833, 729);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.FormBase_Fill_Panel);
            this.Controls.Add(this.ultraGroupBox1);
            this.MinimumSize = new System.Drawing.Size(600, 700);
            this.Name = "FormBackupRestore";
            this.Text = "バックアップ・リストア";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormBackupRestore_FormClosed);
            this.Load += new System.EventHandler(this.FormBackupRestore_Load);
            this.Shown += new System.EventHandler(this.FormBackupRestore_Shown);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxBK)).EndInit();
            this.ultraGroupBoxBK.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxRS)).EndInit();
            this.ultraGroupBoxRS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.FormBase_Fill_Panel.ClientArea.ResumeLayout(false);
            this.FormBase_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton btnClose;
        private Infragistics.Win.Misc.UltraPanel FormBase_Fill_Panel;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxBK;
        private Infragistics.Win.Misc.UltraButton btnOptionBK;
        private Infragistics.Win.Misc.UltraButton btnHozonSiteiBK;
        private Infragistics.Win.Misc.UltraButton btnJikouBK;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxRS;
        private Infragistics.Win.Misc.UltraButton btnOptionRS;
        private Infragistics.Win.Misc.UltraButton btnYomiSiteiRS;
        private Infragistics.Win.Misc.UltraButton btnJikouRS;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraButton buttonHelp;
    }
}
