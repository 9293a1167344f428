namespace Hand.Fendevio.MynumberAdminTool
{
    partial class UserControlMyNumberLogBackup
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlMyNumberLogBackup));
            Infragistics.Win.Appearance groupHeaderAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance layoutAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand gridBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("バンド 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumnCheck = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Check");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumnPcName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PCNAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumnUserName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("USERNAME", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.Appearance cardAreaAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance hotTrackRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowAlternateAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowSelectorAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance selectedRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumnCheck = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Check");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumnPcName = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PCNAME");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumnUserName = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("USERNAME");
            Infragistics.Win.Appearance listHotTrackingAppearance = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnSavePath = new System.Windows.Forms.Button();
            this.btnExec = new System.Windows.Forms.Button();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnAllCheckOff = new Infragistics.Win.Misc.UltraButton();
            this.btnAllCheckOn = new Infragistics.Win.Misc.UltraButton();
            this.lblBackUpPath = new System.Windows.Forms.Label();
            this.lblLogDirectoryPath = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGridDataList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraListView2 = new Infragistics.Win.UltraWinListView.UltraListView();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridDataList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView2)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.btnHelp);
            this.ultraGroupBox1.Controls.Add(this.btnSavePath);
            this.ultraGroupBox1.Controls.Add(this.btnExec);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(810, 80);
            this.ultraGroupBox1.TabIndex = 0;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Image = global::Hand.Fendevio.MynumberAdminTool.Properties.Resources.help2;
            this.btnHelp.Location = new System.Drawing.Point(731, 12);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(62, 57);
            this.btnHelp.TabIndex = 2;
            this.btnHelp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnSavePath
            // 
            this.btnSavePath.Image = ((System.Drawing.Image)(resources.GetObject("btnSavePath.Image")));
            this.btnSavePath.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSavePath.Location = new System.Drawing.Point(129, 12);
            this.btnSavePath.Name = "btnSavePath";
            this.btnSavePath.Size = new System.Drawing.Size(100, 57);
            this.btnSavePath.TabIndex = 1;
            this.btnSavePath.Text = "保存先指定(&S)";
            this.btnSavePath.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSavePath.UseVisualStyleBackColor = true;
            this.btnSavePath.Click += new System.EventHandler(this.btnSavePath_Click);
            // 
            // btnExec
            // 
            this.btnExec.Image = ((System.Drawing.Image)(resources.GetObject("btnExec.Image")));
            this.btnExec.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnExec.Location = new System.Drawing.Point(18, 12);
            this.btnExec.Name = "btnExec";
            this.btnExec.Size = new System.Drawing.Size(100, 57);
            this.btnExec.TabIndex = 0;
            this.btnExec.Text = "実行(&E)";
            this.btnExec.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExec.UseVisualStyleBackColor = true;
            this.btnExec.Click += new System.EventHandler(this.btnExec_Click);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.btnAllCheckOff);
            this.ultraGroupBox2.Controls.Add(this.btnAllCheckOn);
            this.ultraGroupBox2.Controls.Add(this.lblBackUpPath);
            this.ultraGroupBox2.Controls.Add(this.lblLogDirectoryPath);
            this.ultraGroupBox2.Controls.Add(this.label2);
            this.ultraGroupBox2.Controls.Add(this.label1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 80);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(810, 100);
            this.ultraGroupBox2.TabIndex = 1;
            // 
            // btnAllCheckOff
            // 
            this.btnAllCheckOff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAllCheckOff.AutoSize = true;
            this.btnAllCheckOff.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAllCheckOff.Location = new System.Drawing.Point(680, 59);
            this.btnAllCheckOff.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.btnAllCheckOff.Name = "btnAllCheckOff";
            this.btnAllCheckOff.Size = new System.Drawing.Size(113, 30);
            this.btnAllCheckOff.TabIndex = 20;
            this.btnAllCheckOff.Text = "全てチェックオフ";
            this.btnAllCheckOff.Click += new System.EventHandler(this.btnAllCheckOff_Click);
            // 
            // btnAllCheckOn
            // 
            this.btnAllCheckOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAllCheckOn.AutoSize = true;
            this.btnAllCheckOn.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAllCheckOn.Location = new System.Drawing.Point(561, 59);
            this.btnAllCheckOn.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.btnAllCheckOn.Name = "btnAllCheckOn";
            this.btnAllCheckOn.Size = new System.Drawing.Size(113, 30);
            this.btnAllCheckOn.TabIndex = 19;
            this.btnAllCheckOn.Text = "全てチェックオン";
            this.btnAllCheckOn.Click += new System.EventHandler(this.btnAllCheckOn_Click);
            // 
            // lblBackUpPath
            // 
            this.lblBackUpPath.AutoSize = true;
            this.lblBackUpPath.Location = new System.Drawing.Point(207, 35);
            this.lblBackUpPath.Name = "lblBackUpPath";
            this.lblBackUpPath.Size = new System.Drawing.Size(0, 18);
            this.lblBackUpPath.TabIndex = 3;
            // 
            // lblLogDirectoryPath
            // 
            this.lblLogDirectoryPath.AutoSize = true;
            this.lblLogDirectoryPath.Location = new System.Drawing.Point(207, 10);
            this.lblLogDirectoryPath.Name = "lblLogDirectoryPath";
            this.lblLogDirectoryPath.Size = new System.Drawing.Size(0, 18);
            this.lblLogDirectoryPath.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 18);
            this.label2.TabIndex = 1;
            this.label2.Text = "マイナンバーログバックアップ先：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(56, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "マイナンバーログ保存先：";
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.ultraGroupBox5);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 180);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(810, 396);
            this.ultraGroupBox3.TabIndex = 2;
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderDoubleSolid;
            this.ultraGroupBox5.Controls.Add(this.ultraGridDataList);
            this.ultraGroupBox5.Controls.Add(this.ultraListView2);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            groupHeaderAppearance.FontData.SizeInPoints = 12F;
            this.ultraGroupBox5.HeaderAppearance = groupHeaderAppearance;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox5.Location = new System.Drawing.Point(3, 0);
            this.ultraGroupBox5.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(804, 393);
            this.ultraGroupBox5.TabIndex = 12;
            this.ultraGroupBox5.Text = "マイナンバーログユーザ一覧";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraGridDataList
            // 
            this.ultraGridDataList.DataSource = this.ultraDataSource1;
            layoutAppearance.BackColor = System.Drawing.Color.White;
            this.ultraGridDataList.DisplayLayout.Appearance = layoutAppearance;
            gridColumnCheck.Header.Caption = "";
            gridColumnCheck.Header.VisiblePosition = 0;
            gridColumnPcName.Header.Caption = "コンピュータ名";
            gridColumnPcName.Header.VisiblePosition = 2;
            gridColumnPcName.Width = 238;
            gridColumnUserName.Header.Caption = "ログインユーザ名";
            gridColumnUserName.Header.VisiblePosition = 1;
            gridColumnUserName.Width = 276;
            gridBand.Columns.AddRange(new object[] {
            gridColumnCheck,
            gridColumnPcName,
            gridColumnUserName});
            gridBand.Header.ToolTipText = "ヘッダー";
            this.ultraGridDataList.DisplayLayout.BandsSerializer.Add(gridBand);
            this.ultraGridDataList.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridDataList.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGridDataList.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGridDataList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridDataList.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            cardAreaAppearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraGridDataList.DisplayLayout.Override.CardAreaAppearance = cardAreaAppearance;
            this.ultraGridDataList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGridDataList.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.ultraGridDataList.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Row;
            headerAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(192)))), ((int)(((byte)(130)))));
            headerAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(122)))), ((int)(((byte)(68)))));
            headerAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            headerAppearance.FontData.BoldAsString = "True";
            headerAppearance.FontData.Name = "メイリオ";
            headerAppearance.FontData.SizeInPoints = 10F;
            headerAppearance.ForeColor = System.Drawing.Color.White;
            headerAppearance.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGridDataList.DisplayLayout.Override.HeaderAppearance = headerAppearance;
            this.ultraGridDataList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            hotTrackRowAppearance.BackColor = System.Drawing.Color.DarkOrange;
            hotTrackRowAppearance.BackColor2 = System.Drawing.Color.Moccasin;
            hotTrackRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWithGlassLeft50;
            hotTrackRowAppearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ultraGridDataList.DisplayLayout.Override.HotTrackRowAppearance = hotTrackRowAppearance;
            rowAlternateAppearance.BackColor = System.Drawing.Color.Azure;
            this.ultraGridDataList.DisplayLayout.Override.RowAlternateAppearance = rowAlternateAppearance;
            rowAppearance.BorderColor = System.Drawing.Color.White;
            this.ultraGridDataList.DisplayLayout.Override.RowAppearance = rowAppearance;
            this.ultraGridDataList.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            rowSelectorAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(192)))), ((int)(((byte)(130)))));
            rowSelectorAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(122)))), ((int)(((byte)(68)))));
            rowSelectorAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGridDataList.DisplayLayout.Override.RowSelectorAppearance = rowSelectorAppearance;
            this.ultraGridDataList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            selectedRowAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            selectedRowAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            selectedRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            selectedRowAppearance.ForeColor = System.Drawing.Color.Navy;
            this.ultraGridDataList.DisplayLayout.Override.SelectedRowAppearance = selectedRowAppearance;
            this.ultraGridDataList.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridDataList.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridDataList.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ultraGridDataList.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.None;
            this.ultraGridDataList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridDataList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridDataList.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ultraGridDataList.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGridDataList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridDataList.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraGridDataList.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ultraGridDataList.Location = new System.Drawing.Point(3, 32);
            this.ultraGridDataList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraGridDataList.Name = "ultraGridDataList";
            this.ultraGridDataList.Size = new System.Drawing.Size(798, 358);
            this.ultraGridDataList.TabIndex = 3;
            this.ultraGridDataList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGridDataList_KeyDown_1);
            this.ultraGridDataList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultraGridDataList_MouseClick);
            // 
            // ultraDataSource1
            // 
            dataColumnCheck.DataType = typeof(bool);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            dataColumnCheck,
            dataColumnPcName,
            dataColumnUserName});
            this.ultraDataSource1.Band.Key = "バンド 0";
            // 
            // ultraListView2
            // 
            this.ultraListView2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraListView2.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraListView2.ItemSettings.HideSelection = false;
            this.ultraListView2.ItemSettings.HotTracking = true;
            listHotTrackingAppearance.FontData.UnderlineAsString = "False";
            this.ultraListView2.ItemSettings.HotTrackingAppearance = listHotTrackingAppearance;
            this.ultraListView2.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this.ultraListView2.Location = new System.Drawing.Point(3, 32);
            this.ultraListView2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraListView2.Name = "ultraListView2";
            this.ultraListView2.Size = new System.Drawing.Size(798, 358);
            this.ultraListView2.TabIndex = 0;
            this.ultraListView2.Text = "ultraListView2";
            this.ultraListView2.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.ultraListView2.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
            this.ultraListView2.ViewSettingsList.MultiColumn = false;
            // 
            // UserControlMyNumberLogBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UserControlMyNumberLogBackup";
            this.Size = new System.Drawing.Size(810, 576);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridDataList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView2)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Button btnSavePath;
        private System.Windows.Forms.Button btnExec;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblBackUpPath;
        private System.Windows.Forms.Label lblLogDirectoryPath;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        public Infragistics.Win.UltraWinGrid.UltraGrid ultraGridDataList;
        public Infragistics.Win.UltraWinListView.UltraListView ultraListView2;
        public Infragistics.Win.Misc.UltraButton btnAllCheckOn;
        public Infragistics.Win.Misc.UltraButton btnAllCheckOff;
        private System.Windows.Forms.Button btnHelp;
    }
}
