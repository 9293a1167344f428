namespace Hand.Fendevio.MynumberAdminTool
{
    partial class UserControlC500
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
            Infragistics.Win.Appearance layoutAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand gridBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("バンド 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumnCheck = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Check");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumnResult = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Result");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumnZeimoku = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Zeimoku");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumnHojinNo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HojinNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumnHojinName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HojinName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumnFileName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumnRegistSum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegistSum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumnLastWriteTime = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastWriteTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumnCloud = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Cloud");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumnFullPathName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FullPathName");
            Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowAlternateAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance selectedRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumnCheck = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Check");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumnResult = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Result");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumnZeimoku = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Zeimoku");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumnHojinNo = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HojinNo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumnHojinName = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HojinName");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumnFileName = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FileName");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumnRegistSum = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RegistSum");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumnLastWriteTime = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LastWriteTime");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumnCloud = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cloud");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumnFullPathName = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FullPathName");
            this.ultraGroupBoxList = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGridDataList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.pnlCheck = new System.Windows.Forms.Panel();
            this.btnAllCheckOff = new Infragistics.Win.Misc.UltraButton();
            this.btnAllCheckOn = new Infragistics.Win.Misc.UltraButton();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxList)).BeginInit();
            this.ultraGroupBoxList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridDataList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.pnlCheck.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBoxList
            // 
            this.ultraGroupBoxList.Controls.Add(this.ultraGridDataList);
            this.ultraGroupBoxList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxList.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBoxList.Name = "ultraGroupBoxList";
            this.ultraGroupBoxList.Size = new System.Drawing.Size(855, 329);
            this.ultraGroupBoxList.TabIndex = 0;
            this.ultraGroupBoxList.Text = "マイナンバーデータ一覧";
            // 
            // ultraGridDataList
            // 
            this.ultraGridDataList.DataSource = this.ultraDataSource1;
            layoutAppearance.BackColor = System.Drawing.Color.White;
            this.ultraGridDataList.DisplayLayout.Appearance = layoutAppearance;
            gridColumnCheck.Header.Caption = "";
            gridColumnCheck.Header.VisiblePosition = 0;
            gridColumnCheck.Width = 30;
            gridColumnResult.Header.Caption = "処理結果";
            gridColumnResult.Header.VisiblePosition = 1;
            gridColumnResult.Width = 80;
            gridColumnResult.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            gridColumnZeimoku.Header.Caption = "税目";
            gridColumnZeimoku.Header.VisiblePosition = 2;
            gridColumnZeimoku.Width = 140;
            gridColumnZeimoku.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            gridColumnHojinNo.Header.Caption = "№";
            gridColumnHojinNo.Header.VisiblePosition = 3;
            gridColumnHojinNo.Width = 60;
            gridColumnHojinNo.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            gridColumnHojinName.Header.Caption = "氏名又は事業者名";
            gridColumnHojinName.Header.VisiblePosition = 4;
            gridColumnHojinName.Width = 200;
            gridColumnHojinName.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            gridColumnFileName.Header.Caption = "ファイル名";
            gridColumnFileName.Header.VisiblePosition = 5;
            gridColumnFileName.Width = 160;
            gridColumnFileName.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            gridColumnRegistSum.Header.Caption = "登録数";
            gridColumnRegistSum.Header.VisiblePosition = 6;
            gridColumnRegistSum.Width = 60;
            gridColumnRegistSum.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            gridColumnLastWriteTime.Header.Caption = "最終更新日時";
            gridColumnLastWriteTime.Header.VisiblePosition = 7;
            gridColumnLastWriteTime.Width = 140;
            gridColumnLastWriteTime.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            gridColumnCloud.Header.Caption = "ローカル／クラウド";
            gridColumnCloud.Header.VisiblePosition = 8;
            gridColumnCloud.Width = 110;
            gridColumnCloud.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            gridColumnFullPathName.Header.Caption = "フルパス";
            gridColumnFullPathName.Header.VisiblePosition = 9;
            gridColumnFullPathName.Hidden = true;
            gridBand.Columns.AddRange(new object[] {
            gridColumnCheck,
            gridColumnResult,
            gridColumnZeimoku,
            gridColumnHojinNo,
            gridColumnHojinName,
            gridColumnFileName,
            gridColumnRegistSum,
            gridColumnLastWriteTime,
            gridColumnCloud,
            gridColumnFullPathName});
            this.ultraGridDataList.DisplayLayout.BandsSerializer.Add(gridBand);
            this.ultraGridDataList.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridDataList.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGridDataList.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGridDataList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridDataList.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridDataList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            headerAppearance.FontData.BoldAsString = "True";
            this.ultraGridDataList.DisplayLayout.Override.HeaderAppearance = headerAppearance;
            this.ultraGridDataList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            rowAlternateAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.ultraGridDataList.DisplayLayout.Override.RowAlternateAppearance = rowAlternateAppearance;
            this.ultraGridDataList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            selectedRowAppearance.BackColor = System.Drawing.Color.LightBlue;
            selectedRowAppearance.ForeColor = System.Drawing.Color.Black;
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
            this.ultraGridDataList.Location = new System.Drawing.Point(3, 19);
            this.ultraGridDataList.Name = "ultraGridDataList";
            this.ultraGridDataList.Size = new System.Drawing.Size(849, 307);
            this.ultraGridDataList.TabIndex = 0;
            this.ultraGridDataList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGridDataList_KeyDown);
            this.ultraGridDataList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultraGridDataList_MouseClick);
            // 
            // ultraDataSource1
            // 
            dataColumnCheck.DataType = typeof(bool);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            dataColumnCheck,
            dataColumnResult,
            dataColumnZeimoku,
            dataColumnHojinNo,
            dataColumnHojinName,
            dataColumnFileName,
            dataColumnRegistSum,
            dataColumnLastWriteTime,
            dataColumnCloud,
            dataColumnFullPathName});
            this.ultraDataSource1.Band.Key = "バンド 0";
            // 
            // pnlCheck
            // 
            this.pnlCheck.Controls.Add(this.btnAllCheckOff);
            this.pnlCheck.Controls.Add(this.btnAllCheckOn);
            this.pnlCheck.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCheck.Location = new System.Drawing.Point(0, 329);
            this.pnlCheck.Name = "pnlCheck";
            this.pnlCheck.Size = new System.Drawing.Size(855, 40);
            this.pnlCheck.TabIndex = 1;
            // 
            // btnAllCheckOff
            // 
            this.btnAllCheckOff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAllCheckOff.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAllCheckOff.Location = new System.Drawing.Point(730, 5);
            this.btnAllCheckOff.Name = "btnAllCheckOff";
            this.btnAllCheckOff.Size = new System.Drawing.Size(113, 30);
            this.btnAllCheckOff.TabIndex = 1;
            this.btnAllCheckOff.Text = "全てチェックオフ";
            this.btnAllCheckOff.Click += new System.EventHandler(this.btnAllCheckOff_Click);
            // 
            // btnAllCheckOn
            // 
            this.btnAllCheckOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAllCheckOn.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAllCheckOn.Location = new System.Drawing.Point(611, 5);
            this.btnAllCheckOn.Name = "btnAllCheckOn";
            this.btnAllCheckOn.Size = new System.Drawing.Size(113, 30);
            this.btnAllCheckOn.TabIndex = 0;
            this.btnAllCheckOn.Text = "全てチェックオン";
            this.btnAllCheckOn.Click += new System.EventHandler(this.btnAllCheckOn_Click);
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // UserControlC500
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.ultraGroupBoxList);
            this.Controls.Add(this.pnlCheck);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "UserControlC500";
            this.Size = new System.Drawing.Size(855, 369);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxList)).EndInit();
            this.ultraGroupBoxList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridDataList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.pnlCheck.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxList;
        public Infragistics.Win.UltraWinGrid.UltraGrid ultraGridDataList;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.Panel pnlCheck;
        private Infragistics.Win.Misc.UltraButton btnAllCheckOn;
        private Infragistics.Win.Misc.UltraButton btnAllCheckOff;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
    }
}
