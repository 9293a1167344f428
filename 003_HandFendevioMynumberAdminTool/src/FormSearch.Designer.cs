namespace Hand.Fendevio.MynumberAdminTool
{
    partial class FormSearch
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinListView.UltraListView ListView_FilterItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSettingTitle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.Misc.UltraGroupBox groupBoxBase;
        public System.Windows.Forms.Panel panel_Cloud;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.DateTimePicker dateTimePickerStart;
        private System.Windows.Forms.Label label19;
        public System.Windows.Forms.Panel panel_HojinName;
        private System.Windows.Forms.TextBox textHojinName;
        private System.Windows.Forms.ComboBox comboHojinName;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLastWrite;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxName;
        private Infragistics.Win.Misc.UltraButton buttonFilterDelete;
        private Infragistics.Win.Misc.UltraButton buttonFilterAdd;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonOK;
        public System.Windows.Forms.Panel panel_Number;
        private System.Windows.Forms.CheckBox checkGroupLastWrite;
        private System.Windows.Forms.CheckBox checkGroupHojinName;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxNumber;
        private System.Windows.Forms.TextBox textHojinNo;
        private System.Windows.Forms.ComboBox comboHojinNo;
        private System.Windows.Forms.CheckBox checkGroupHojinNo;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraButton buttonHelp;
        public System.Windows.Forms.Panel panel_DeleteDate;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxDeleteDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd2;
        private System.Windows.Forms.DateTimePicker dateTimePickerStart2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkGroupDeleteDate;
        public System.Windows.Forms.Panel panel_Zeimoku;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxZeimoku;
        private System.Windows.Forms.ComboBox comboZeimoku;
        private System.Windows.Forms.CheckBox checkGroupZeimoku;
        public System.Windows.Forms.Panel panel_LastWriteTime;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCloud;
        private System.Windows.Forms.ComboBox comboCloud;
        private System.Windows.Forms.CheckBox checkGroupCloud;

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
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.ListView_FilterItem = new Infragistics.Win.UltraWinListView.UltraListView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBoxBase = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel_LastWriteTime = new System.Windows.Forms.Panel();
            this.ultraGroupBoxLastWrite = new Infragistics.Win.Misc.UltraGroupBox();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.label19 = new System.Windows.Forms.Label();
            this.checkGroupLastWrite = new System.Windows.Forms.CheckBox();
            this.panel_Cloud = new System.Windows.Forms.Panel();
            this.ultraGroupBoxCloud = new Infragistics.Win.Misc.UltraGroupBox();
            this.comboCloud = new System.Windows.Forms.ComboBox();
            this.checkGroupCloud = new System.Windows.Forms.CheckBox();
            this.panel_DeleteDate = new System.Windows.Forms.Panel();
            this.ultraGroupBoxDeleteDate = new Infragistics.Win.Misc.UltraGroupBox();
            this.dateTimePickerEnd2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerStart2 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.checkGroupDeleteDate = new System.Windows.Forms.CheckBox();
            this.panel_HojinName = new System.Windows.Forms.Panel();
            this.ultraGroupBoxName = new Infragistics.Win.Misc.UltraGroupBox();
            this.textHojinName = new System.Windows.Forms.TextBox();
            this.comboHojinName = new System.Windows.Forms.ComboBox();
            this.checkGroupHojinName = new System.Windows.Forms.CheckBox();
            this.panel_Number = new System.Windows.Forms.Panel();
            this.ultraGroupBoxNumber = new Infragistics.Win.Misc.UltraGroupBox();
            this.textHojinNo = new System.Windows.Forms.TextBox();
            this.comboHojinNo = new System.Windows.Forms.ComboBox();
            this.checkGroupHojinNo = new System.Windows.Forms.CheckBox();
            this.panel_Zeimoku = new System.Windows.Forms.Panel();
            this.ultraGroupBoxZeimoku = new Infragistics.Win.Misc.UltraGroupBox();
            this.comboZeimoku = new System.Windows.Forms.ComboBox();
            this.checkGroupZeimoku = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraLabelSettingTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.buttonFilterDelete = new Infragistics.Win.Misc.UltraButton();
            this.buttonFilterAdd = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ListView_FilterItem)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxBase)).BeginInit();
            this.groupBoxBase.SuspendLayout();
            this.panel_LastWriteTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLastWrite)).BeginInit();
            this.ultraGroupBoxLastWrite.SuspendLayout();
            this.panel_Cloud.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCloud)).BeginInit();
            this.ultraGroupBoxCloud.SuspendLayout();
            this.panel_DeleteDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxDeleteDate)).BeginInit();
            this.ultraGroupBoxDeleteDate.SuspendLayout();
            this.panel_HojinName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxName)).BeginInit();
            this.ultraGroupBoxName.SuspendLayout();
            this.panel_Number.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNumber)).BeginInit();
            this.ultraGroupBoxNumber.SuspendLayout();
            this.panel_Zeimoku.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxZeimoku)).BeginInit();
            this.ultraGroupBoxZeimoku.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // ListView_FilterItem
            // 
            this.ListView_FilterItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView_FilterItem.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ListView_FilterItem.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ListView_FilterItem.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.True;
            this.ListView_FilterItem.ItemSettings.HideSelection = false;
            this.ListView_FilterItem.ItemSettings.HotTracking = true;
            this.ListView_FilterItem.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this.ListView_FilterItem.Location = new System.Drawing.Point(6, 56);
            this.ListView_FilterItem.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ListView_FilterItem.Name = "ListView_FilterItem";
            this.ListView_FilterItem.Size = new System.Drawing.Size(341, 549);
            this.ListView_FilterItem.TabIndex = 1;
            this.ListView_FilterItem.Text = "ultraListView1";
            this.ListView_FilterItem.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.ListView_FilterItem.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
            this.ListView_FilterItem.ViewSettingsList.MultiColumn = false;
            this.ListView_FilterItem.ItemActivated += new Infragistics.Win.UltraWinListView.ItemActivatedEventHandler(this.ListView_FilterItem_ItemActivated);
            this.ListView_FilterItem.ItemEnteringEditMode += new Infragistics.Win.UltraWinListView.ItemEnteringEditModeEventHandler(this.ListView_FilterItem_ItemEnteringEditMode);
            this.ListView_FilterItem.ItemExitingEditMode += new Infragistics.Win.UltraWinListView.ItemExitingEditModeEventHandler(this.ListView_FilterItem_ItemExitingEditMode);
            this.ListView_FilterItem.ItemExitedEditMode += new Infragistics.Win.UltraWinListView.ItemExitedEditModeEventHandler(this.ListView_FilterItem_ItemExitedEditMode);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.LightGray;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.splitContainer1.Panel1.Controls.Add(this.ListView_FilterItem);
            this.splitContainer1.Panel1.Controls.Add(this.ultraLabel1);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.splitContainer1.Panel1MinSize = 200;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.splitContainer1.Panel2.Controls.Add(this.groupBoxBase);
            this.splitContainer1.Panel2.Controls.Add(this.ultraLabelSettingTitle);
            this.splitContainer1.Panel2MinSize = 200;
            this.splitContainer1.Size = new System.Drawing.Size(984, 613);
            this.splitContainer1.SplitterDistance = 353;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            appearance1.FontData.SizeInPoints = 12F;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 8);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(341, 48);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "フィルタ設定一覧";
            // 
            // groupBoxBase
            // 
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.groupBoxBase.Appearance = appearance15;
            this.groupBoxBase.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupBoxBase.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.groupBoxBase.ContentAreaAppearance = appearance2;
            this.groupBoxBase.Controls.Add(this.panel_LastWriteTime);
            this.groupBoxBase.Controls.Add(this.panel_Cloud);
            this.groupBoxBase.Controls.Add(this.panel_DeleteDate);
            this.groupBoxBase.Controls.Add(this.panel_HojinName);
            this.groupBoxBase.Controls.Add(this.panel_Number);
            this.groupBoxBase.Controls.Add(this.panel_Zeimoku);
            this.groupBoxBase.Controls.Add(this.panel1);
            this.groupBoxBase.Location = new System.Drawing.Point(0, 48);
            this.groupBoxBase.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxBase.Name = "groupBoxBase";
            this.groupBoxBase.Size = new System.Drawing.Size(570, 529);
            this.groupBoxBase.TabIndex = 4;
            this.groupBoxBase.UseAppStyling = false;
            // 
            // panel_LastWriteTime
            // 
            this.panel_LastWriteTime.BackColor = System.Drawing.Color.Transparent;
            this.panel_LastWriteTime.Controls.Add(this.ultraGroupBoxLastWrite);
            this.panel_LastWriteTime.Controls.Add(this.checkGroupLastWrite);
            this.panel_LastWriteTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_LastWriteTime.Location = new System.Drawing.Point(16, 425);
            this.panel_LastWriteTime.Margin = new System.Windows.Forms.Padding(0);
            this.panel_LastWriteTime.Name = "panel_LastWriteTime";
            this.panel_LastWriteTime.Size = new System.Drawing.Size(553, 85);
            this.panel_LastWriteTime.TabIndex = 20;
            // 
            // ultraGroupBoxLastWrite
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxLastWrite.Appearance = appearance3;
            this.ultraGroupBoxLastWrite.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Default;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance4.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxLastWrite.ContentAreaAppearance = appearance4;
            this.ultraGroupBoxLastWrite.Controls.Add(this.dateTimePickerEnd);
            this.ultraGroupBoxLastWrite.Controls.Add(this.dateTimePickerStart);
            this.ultraGroupBoxLastWrite.Controls.Add(this.label19);
            this.ultraGroupBoxLastWrite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxLastWrite.Enabled = false;
            this.ultraGroupBoxLastWrite.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxLastWrite.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBoxLastWrite.Name = "ultraGroupBoxLastWrite";
            this.ultraGroupBoxLastWrite.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxLastWrite.TabIndex = 1;
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dateTimePickerEnd.Location = new System.Drawing.Point(274, 17);
            this.dateTimePickerEnd.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(157, 27);
            this.dateTimePickerEnd.TabIndex = 2;
            // 
            // dateTimePickerStart
            // 
            this.dateTimePickerStart.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dateTimePickerStart.Location = new System.Drawing.Point(23, 17);
            this.dateTimePickerStart.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.Size = new System.Drawing.Size(157, 27);
            this.dateTimePickerStart.TabIndex = 0;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(220, 22);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(22, 20);
            this.label19.TabIndex = 1;
            this.label19.Text = "～";
            // 
            // checkGroupLastWrite
            // 
            this.checkGroupLastWrite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupLastWrite.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupLastWrite.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkGroupLastWrite.Location = new System.Drawing.Point(0, 0);
            this.checkGroupLastWrite.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkGroupLastWrite.Name = "checkGroupLastWrite";
            this.checkGroupLastWrite.Size = new System.Drawing.Size(553, 23);
            this.checkGroupLastWrite.TabIndex = 0;
            this.checkGroupLastWrite.Text = "最終更新日";
            this.checkGroupLastWrite.CheckedChanged += new System.EventHandler(this.ultraCheckEditor_CheckedChanged);
            // 
            // panel_Cloud
            // 
            this.panel_Cloud.BackColor = System.Drawing.Color.Transparent;
            this.panel_Cloud.Controls.Add(this.ultraGroupBoxCloud);
            this.panel_Cloud.Controls.Add(this.checkGroupCloud);
            this.panel_Cloud.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Cloud.Location = new System.Drawing.Point(16, 340);
            this.panel_Cloud.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Cloud.Name = "panel_Cloud";
            this.panel_Cloud.Size = new System.Drawing.Size(553, 85);
            this.panel_Cloud.TabIndex = 10;
            this.panel_Cloud.Visible = false;
            // 
            // ultraGroupBoxCloud
            // 
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxCloud.Appearance = appearance5;
            this.ultraGroupBoxCloud.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Default;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance6.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxCloud.ContentAreaAppearance = appearance6;
            this.ultraGroupBoxCloud.Controls.Add(this.comboCloud);
            this.ultraGroupBoxCloud.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCloud.Enabled = false;
            this.ultraGroupBoxCloud.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxCloud.Name = "ultraGroupBoxCloud";
            this.ultraGroupBoxCloud.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxCloud.TabIndex = 1;
            // 
            // comboCloud
            // 
            this.comboCloud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCloud.FormattingEnabled = true;
            this.comboCloud.Location = new System.Drawing.Point(22, 17);
            this.comboCloud.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboCloud.Name = "comboCloud";
            this.comboCloud.Size = new System.Drawing.Size(213, 28);
            this.comboCloud.TabIndex = 0;
            // 
            // checkGroupCloud
            // 
            this.checkGroupCloud.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupCloud.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupCloud.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkGroupCloud.Location = new System.Drawing.Point(0, 0);
            this.checkGroupCloud.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkGroupCloud.Name = "checkGroupCloud";
            this.checkGroupCloud.Size = new System.Drawing.Size(553, 23);
            this.checkGroupCloud.TabIndex = 0;
            this.checkGroupCloud.Text = "保存先";
            this.checkGroupCloud.CheckedChanged += new System.EventHandler(this.ultraCheckEditor_CheckedChanged);
            // 
            // panel_DeleteDate
            // 
            this.panel_DeleteDate.BackColor = System.Drawing.Color.Transparent;
            this.panel_DeleteDate.Controls.Add(this.ultraGroupBoxDeleteDate);
            this.panel_DeleteDate.Controls.Add(this.checkGroupDeleteDate);
            this.panel_DeleteDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_DeleteDate.Location = new System.Drawing.Point(16, 255);
            this.panel_DeleteDate.Margin = new System.Windows.Forms.Padding(0);
            this.panel_DeleteDate.Name = "panel_DeleteDate";
            this.panel_DeleteDate.Size = new System.Drawing.Size(553, 85);
            this.panel_DeleteDate.TabIndex = 9;
            this.panel_DeleteDate.Visible = false;
            // 
            // ultraGroupBoxDeleteDate
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxDeleteDate.Appearance = appearance7;
            this.ultraGroupBoxDeleteDate.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Default;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance8.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxDeleteDate.ContentAreaAppearance = appearance8;
            this.ultraGroupBoxDeleteDate.Controls.Add(this.dateTimePickerEnd2);
            this.ultraGroupBoxDeleteDate.Controls.Add(this.dateTimePickerStart2);
            this.ultraGroupBoxDeleteDate.Controls.Add(this.label1);
            this.ultraGroupBoxDeleteDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxDeleteDate.Enabled = false;
            this.ultraGroupBoxDeleteDate.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxDeleteDate.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBoxDeleteDate.Name = "ultraGroupBoxDeleteDate";
            this.ultraGroupBoxDeleteDate.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxDeleteDate.TabIndex = 1;
            // 
            // dateTimePickerEnd2
            // 
            this.dateTimePickerEnd2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dateTimePickerEnd2.Location = new System.Drawing.Point(274, 17);
            this.dateTimePickerEnd2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dateTimePickerEnd2.Name = "dateTimePickerEnd2";
            this.dateTimePickerEnd2.Size = new System.Drawing.Size(157, 27);
            this.dateTimePickerEnd2.TabIndex = 2;
            // 
            // dateTimePickerStart2
            // 
            this.dateTimePickerStart2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dateTimePickerStart2.Location = new System.Drawing.Point(23, 17);
            this.dateTimePickerStart2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dateTimePickerStart2.Name = "dateTimePickerStart2";
            this.dateTimePickerStart2.Size = new System.Drawing.Size(157, 27);
            this.dateTimePickerStart2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(220, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "～";
            // 
            // checkGroupDeleteDate
            // 
            this.checkGroupDeleteDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupDeleteDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupDeleteDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkGroupDeleteDate.Location = new System.Drawing.Point(0, 0);
            this.checkGroupDeleteDate.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkGroupDeleteDate.Name = "checkGroupDeleteDate";
            this.checkGroupDeleteDate.Size = new System.Drawing.Size(553, 23);
            this.checkGroupDeleteDate.TabIndex = 0;
            this.checkGroupDeleteDate.Text = "直近の削除予定日";
            this.checkGroupDeleteDate.CheckedChanged += new System.EventHandler(this.ultraCheckEditor_CheckedChanged);
            // 
            // panel_HojinName
            // 
            this.panel_HojinName.BackColor = System.Drawing.Color.Transparent;
            this.panel_HojinName.Controls.Add(this.ultraGroupBoxName);
            this.panel_HojinName.Controls.Add(this.checkGroupHojinName);
            this.panel_HojinName.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_HojinName.Location = new System.Drawing.Point(16, 170);
            this.panel_HojinName.Margin = new System.Windows.Forms.Padding(0);
            this.panel_HojinName.Name = "panel_HojinName";
            this.panel_HojinName.Size = new System.Drawing.Size(553, 85);
            this.panel_HojinName.TabIndex = 2;
            // 
            // ultraGroupBoxName
            // 
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxName.Appearance = appearance9;
            this.ultraGroupBoxName.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Default;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance10.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxName.ContentAreaAppearance = appearance10;
            this.ultraGroupBoxName.Controls.Add(this.textHojinName);
            this.ultraGroupBoxName.Controls.Add(this.comboHojinName);
            this.ultraGroupBoxName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxName.Enabled = false;
            this.ultraGroupBoxName.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxName.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBoxName.Name = "ultraGroupBoxName";
            this.ultraGroupBoxName.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxName.TabIndex = 1;
            // 
            // textHojinName
            // 
            this.textHojinName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textHojinName.Location = new System.Drawing.Point(267, 18);
            this.textHojinName.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.textHojinName.Name = "textHojinName";
            this.textHojinName.Size = new System.Drawing.Size(207, 27);
            this.textHojinName.TabIndex = 1;
            // 
            // comboHojinName
            // 
            this.comboHojinName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboHojinName.FormattingEnabled = true;
            this.comboHojinName.Location = new System.Drawing.Point(22, 17);
            this.comboHojinName.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboHojinName.Name = "comboHojinName";
            this.comboHojinName.Size = new System.Drawing.Size(213, 28);
            this.comboHojinName.TabIndex = 0;
            // 
            // checkGroupHojinName
            // 
            this.checkGroupHojinName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupHojinName.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupHojinName.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkGroupHojinName.Location = new System.Drawing.Point(0, 0);
            this.checkGroupHojinName.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkGroupHojinName.Name = "checkGroupHojinName";
            this.checkGroupHojinName.Size = new System.Drawing.Size(553, 23);
            this.checkGroupHojinName.TabIndex = 0;
            this.checkGroupHojinName.Text = "氏名又は事業者名";
            this.checkGroupHojinName.CheckedChanged += new System.EventHandler(this.ultraCheckEditor_CheckedChanged);
            // 
            // panel_Number
            // 
            this.panel_Number.BackColor = System.Drawing.Color.Transparent;
            this.panel_Number.Controls.Add(this.ultraGroupBoxNumber);
            this.panel_Number.Controls.Add(this.checkGroupHojinNo);
            this.panel_Number.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Number.Location = new System.Drawing.Point(16, 85);
            this.panel_Number.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Number.Name = "panel_Number";
            this.panel_Number.Size = new System.Drawing.Size(553, 85);
            this.panel_Number.TabIndex = 1;
            // 
            // ultraGroupBoxNumber
            // 
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxNumber.Appearance = appearance11;
            this.ultraGroupBoxNumber.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Default;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance12.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxNumber.ContentAreaAppearance = appearance12;
            this.ultraGroupBoxNumber.Controls.Add(this.textHojinNo);
            this.ultraGroupBoxNumber.Controls.Add(this.comboHojinNo);
            this.ultraGroupBoxNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxNumber.Enabled = false;
            this.ultraGroupBoxNumber.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxNumber.Name = "ultraGroupBoxNumber";
            this.ultraGroupBoxNumber.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxNumber.TabIndex = 1;
            // 
            // textHojinNo
            // 
            this.textHojinNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textHojinNo.Location = new System.Drawing.Point(267, 17);
            this.textHojinNo.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.textHojinNo.Name = "textHojinNo";
            this.textHojinNo.Size = new System.Drawing.Size(207, 27);
            this.textHojinNo.TabIndex = 1;
            // 
            // comboHojinNo
            // 
            this.comboHojinNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboHojinNo.FormattingEnabled = true;
            this.comboHojinNo.Location = new System.Drawing.Point(22, 17);
            this.comboHojinNo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboHojinNo.Name = "comboHojinNo";
            this.comboHojinNo.Size = new System.Drawing.Size(213, 28);
            this.comboHojinNo.TabIndex = 0;
            // 
            // checkGroupHojinNo
            // 
            this.checkGroupHojinNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupHojinNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupHojinNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkGroupHojinNo.Location = new System.Drawing.Point(0, 0);
            this.checkGroupHojinNo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkGroupHojinNo.Name = "checkGroupHojinNo";
            this.checkGroupHojinNo.Size = new System.Drawing.Size(553, 23);
            this.checkGroupHojinNo.TabIndex = 0;
            this.checkGroupHojinNo.Text = "No.";
            this.checkGroupHojinNo.CheckedChanged += new System.EventHandler(this.ultraCheckEditor_CheckedChanged);
            // 
            // panel_Zeimoku
            // 
            this.panel_Zeimoku.BackColor = System.Drawing.Color.Transparent;
            this.panel_Zeimoku.Controls.Add(this.ultraGroupBoxZeimoku);
            this.panel_Zeimoku.Controls.Add(this.checkGroupZeimoku);
            this.panel_Zeimoku.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Zeimoku.Location = new System.Drawing.Point(16, 0);
            this.panel_Zeimoku.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Zeimoku.Name = "panel_Zeimoku";
            this.panel_Zeimoku.Size = new System.Drawing.Size(553, 85);
            this.panel_Zeimoku.TabIndex = 19;
            // 
            // ultraGroupBoxZeimoku
            // 
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxZeimoku.Appearance = appearance13;
            this.ultraGroupBoxZeimoku.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Default;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance14.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxZeimoku.ContentAreaAppearance = appearance14;
            this.ultraGroupBoxZeimoku.Controls.Add(this.comboZeimoku);
            this.ultraGroupBoxZeimoku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxZeimoku.Enabled = false;
            this.ultraGroupBoxZeimoku.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxZeimoku.Name = "ultraGroupBoxZeimoku";
            this.ultraGroupBoxZeimoku.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxZeimoku.TabIndex = 1;
            // 
            // comboZeimoku
            // 
            this.comboZeimoku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboZeimoku.FormattingEnabled = true;
            this.comboZeimoku.Location = new System.Drawing.Point(22, 17);
            this.comboZeimoku.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboZeimoku.Name = "comboZeimoku";
            this.comboZeimoku.Size = new System.Drawing.Size(213, 28);
            this.comboZeimoku.TabIndex = 0;
            // 
            // checkGroupZeimoku
            // 
            this.checkGroupZeimoku.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupZeimoku.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupZeimoku.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.checkGroupZeimoku.Location = new System.Drawing.Point(0, 0);
            this.checkGroupZeimoku.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkGroupZeimoku.Name = "checkGroupZeimoku";
            this.checkGroupZeimoku.Size = new System.Drawing.Size(553, 23);
            this.checkGroupZeimoku.TabIndex = 0;
            this.checkGroupZeimoku.Text = "税目";
            this.checkGroupZeimoku.CheckedChanged += new System.EventHandler(this.ultraCheckEditor_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(15, 528);
            this.panel1.TabIndex = 0;
            // 
            // ultraLabelSettingTitle
            // 
            appearance16.BackColor = System.Drawing.Color.YellowGreen;
            appearance16.BackColor2 = System.Drawing.Color.DarkOliveGreen;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance16.FontData.BoldAsString = "False";
            appearance16.FontData.SizeInPoints = 14F;
            appearance16.ForeColor = System.Drawing.Color.White;
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabelSettingTitle.Appearance = appearance16;
            this.ultraLabelSettingTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabelSettingTitle.Location = new System.Drawing.Point(0, 0);
            this.ultraLabelSettingTitle.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabelSettingTitle.Name = "ultraLabelSettingTitle";
            this.ultraLabelSettingTitle.Size = new System.Drawing.Size(626, 40);
            this.ultraLabelSettingTitle.TabIndex = 0;
            this.ultraLabelSettingTitle.UseMnemonic = false;
            this.ultraLabelSettingTitle.WrapText = false;
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Controls.Add(this.buttonHelp);
            this.ultraGroupBox7.Controls.Add(this.buttonFilterDelete);
            this.ultraGroupBox7.Controls.Add(this.buttonFilterAdd);
            this.ultraGroupBox7.Controls.Add(this.buttonCancel);
            this.ultraGroupBox7.Controls.Add(this.buttonOK);
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 613);
            this.ultraGroupBox7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(984, 50);
            this.ultraGroupBox7.TabIndex = 1;
            // 
            // buttonHelp
            // 
            appearance17.ImageBackground = global::Hand.Fendevio.MynumberAdminTool.Properties.Resources.help2;
            this.buttonHelp.Appearance = appearance17;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatborderlessBack;
            appearance18.ImageBackground = global::Hand.Fendevio.MynumberAdminTool.Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearance18;
            this.buttonHelp.Location = new System.Drawing.Point(12, 7);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = global::Hand.Fendevio.MynumberAdminTool.Properties.Resources.help2;
            this.buttonHelp.ShowFocusRect = false;
            this.buttonHelp.ShowOutline = false;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 4;
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonFilterDelete
            // 
            this.buttonFilterDelete.Location = new System.Drawing.Point(182, 12);
            this.buttonFilterDelete.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonFilterDelete.Name = "buttonFilterDelete";
            this.buttonFilterDelete.Size = new System.Drawing.Size(110, 30);
            this.buttonFilterDelete.TabIndex = 1;
            this.buttonFilterDelete.Text = "設定の削除(&D)";
            this.buttonFilterDelete.Click += new System.EventHandler(this.buttonFilterDelete_Click);
            // 
            // buttonFilterAdd
            // 
            this.buttonFilterAdd.Location = new System.Drawing.Point(66, 12);
            this.buttonFilterAdd.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonFilterAdd.Name = "buttonFilterAdd";
            this.buttonFilterAdd.Size = new System.Drawing.Size(110, 30);
            this.buttonFilterAdd.TabIndex = 0;
            this.buttonFilterAdd.Text = "設定の追加(&A)";
            this.buttonFilterAdd.Click += new System.EventHandler(this.buttonFilterAdd_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(867, 12);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(105, 30);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "キャンセル";
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(756, 12);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(105, 30);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "&OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // FormSearch
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(984, 663);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ultraGroupBox7);
            this.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.Name = "FormSearch";
            this.Text = "フィルタ設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSearch_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSearch_FormClosed);
            this.Shown += new System.EventHandler(this.FormSearch_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSearchBase_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ListView_FilterItem)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxBase)).EndInit();
            this.groupBoxBase.ResumeLayout(false);
            this.panel_LastWriteTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLastWrite)).EndInit();
            this.ultraGroupBoxLastWrite.ResumeLayout(false);
            this.ultraGroupBoxLastWrite.PerformLayout();
            this.panel_Cloud.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCloud)).EndInit();
            this.ultraGroupBoxCloud.ResumeLayout(false);
            this.panel_DeleteDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxDeleteDate)).EndInit();
            this.ultraGroupBoxDeleteDate.ResumeLayout(false);
            this.ultraGroupBoxDeleteDate.PerformLayout();
            this.panel_HojinName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxName)).EndInit();
            this.ultraGroupBoxName.ResumeLayout(false);
            this.ultraGroupBoxName.PerformLayout();
            this.panel_Number.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNumber)).EndInit();
            this.ultraGroupBoxNumber.ResumeLayout(false);
            this.ultraGroupBoxNumber.PerformLayout();
            this.panel_Zeimoku.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxZeimoku)).EndInit();
            this.ultraGroupBoxZeimoku.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
