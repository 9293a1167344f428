namespace Hand.Fendevio.MynumberAdminTool
{
    partial class UserControlDataList
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraGridDataList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource( this.components );
            this.ultraGridColumnChooser1 = new Infragistics.Win.UltraWinGrid.UltraGridColumnChooser();
            this.dataListColumnSettings1 = new Hand.Fendevio.MynumberAdminTool.DataListColumnSettings( this.components );
            this.columnSettingCheck = new Hand.Fendevio.MynumberAdminTool.ColumnSetting();
            this.columnSettingZeimoku = new Hand.Fendevio.MynumberAdminTool.ColumnSetting();
            this.columnSettingHojinNo = new Hand.Fendevio.MynumberAdminTool.ColumnSetting();
            this.columnSettingHojinName = new Hand.Fendevio.MynumberAdminTool.ColumnSetting();
            this.columnSettingRegistSum = new Hand.Fendevio.MynumberAdminTool.ColumnSetting();
            this.columnSettingDeleteYotei = new Hand.Fendevio.MynumberAdminTool.ColumnSetting();
            this.columnSettingLastWriteTime = new Hand.Fendevio.MynumberAdminTool.ColumnSetting();
            this.columnSettingFileName = new Hand.Fendevio.MynumberAdminTool.ColumnSetting();
            this.columnSettingDataVersion = new Hand.Fendevio.MynumberAdminTool.ColumnSetting();
            this.columnSettingCloud = new Hand.Fendevio.MynumberAdminTool.ColumnSetting();
            this.columnSettingFileSize = new Hand.Fendevio.MynumberAdminTool.ColumnSetting();
            this.columnSettingFullPathName = new Hand.Fendevio.MynumberAdminTool.ColumnSetting();
            this.panelButton = new System.Windows.Forms.Panel();
            this.buttonAllCheck = new Infragistics.Win.Misc.UltraButton();
            this.buttonAllCheckOFF = new Infragistics.Win.Misc.UltraButton();
            this.panelProperty = new System.Windows.Forms.Panel();
            this.textBoxProperty = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip( this.components );
            ( (System.ComponentModel.ISupportInitialize)( this.ultraGridDataList ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ultraDataSource1 ) ).BeginInit();
            this.panelButton.SuspendLayout();
            this.panelProperty.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGridDataList
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 175 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 130 ) ) ) ) );
            appearance1.BackColor2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 99 ) ) ) ), ( (int)( ( (byte)( 122 ) ) ) ), ( (int)( ( (byte)( 68 ) ) ) ) );
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance1.ForeColor = System.Drawing.Color.White;
            this.ultraGridDataList.DisplayLayout.Override.HeaderAppearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 251 ) ) ) ), ( (int)( ( (byte)( 230 ) ) ) ), ( (int)( ( (byte)( 148 ) ) ) ) );
            appearance2.BackColor2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 238 ) ) ) ), ( (int)( ( (byte)( 149 ) ) ) ), ( (int)( ( (byte)( 21 ) ) ) ) );
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.ForeColor = System.Drawing.Color.Navy;
            this.ultraGridDataList.DisplayLayout.Override.SelectedRowAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.Azure;
            this.ultraGridDataList.DisplayLayout.Override.RowAlternateAppearance = appearance3;
            this.ultraGridDataList.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGridDataList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridDataList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridDataList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridDataList.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridDataList.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridDataList.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ultraGridDataList.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGridDataList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridDataList.Location = new System.Drawing.Point( 0, 34 );
            this.ultraGridDataList.Name = "ultraGridDataList";
            this.ultraGridDataList.Size = new System.Drawing.Size( 600, 246 );
            this.ultraGridDataList.TabIndex = 0;
            this.toolTip1.SetToolTip( this.ultraGridDataList, "ダブルクリックまたはEnterキーでデータを開きます" );
            this.ultraGridDataList.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler( this.ultraGridDataList_AfterCellUpdate );
            this.ultraGridDataList.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler( this.ultraGridDataList_DoubleClickRow );
            this.ultraGridDataList.KeyDown += new System.Windows.Forms.KeyEventHandler( this.ultraGridDataList_KeyDown );
            this.ultraGridDataList.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler( this.ultraGridDataList_AfterSelectChange );
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.AllowAdd = false;
            this.ultraDataSource1.AllowDelete = false;
            // 
            // ultraGridColumnChooser1
            // 
            this.ultraGridColumnChooser1.Name = "ultraGridColumnChooser1";
            this.ultraGridColumnChooser1.Size = new System.Drawing.Size( 200, 260 );
            this.ultraGridColumnChooser1.TabIndex = 3;
            // 
            // dataListColumnSettings1
            // 
            this.dataListColumnSettings1.Items.AddRange( new Hand.Fendevio.MynumberAdminTool.ColumnSetting[] {
            this.columnSettingCheck,
            this.columnSettingZeimoku,
            this.columnSettingHojinNo,
            this.columnSettingHojinName,
            this.columnSettingRegistSum,
            this.columnSettingDeleteYotei,
            this.columnSettingLastWriteTime,
            this.columnSettingFileName,
            this.columnSettingDataVersion,
            this.columnSettingCloud,
            this.columnSettingFileSize,
            this.columnSettingFullPathName} );
            // 
            // columnSettingCheck
            // 
            this.columnSettingCheck.Caption = "";
            this.columnSettingCheck.IsCheckBox = true;
            this.columnSettingCheck.ExcludeFromColumnChooser = true;
            this.columnSettingCheck.Key = "check";
            this.columnSettingCheck.Length = new decimal( new int[] { 30, 0, 0, 0 } );
            this.columnSettingCheck.No = 0;
            this.columnSettingCheck.TextHAlign = Infragistics.Win.HAlign.Left;
            // 
            // columnSettingZeimoku
            // 
            this.columnSettingZeimoku.Caption = "税目";
            this.columnSettingZeimoku.Format = "<Zeimoku>";
            this.columnSettingZeimoku.Key = "Zeimoku";
            this.columnSettingZeimoku.Length = new decimal( new int[] { 150, 0, 0, 0 } );
            this.columnSettingZeimoku.No = 1;
            this.columnSettingZeimoku.TextHAlign = Infragistics.Win.HAlign.Left;
            // 
            // columnSettingHojinNo
            // 
            this.columnSettingHojinNo.Caption = "No.";
            this.columnSettingHojinNo.Format = "<X_Number>";
            this.columnSettingHojinNo.Key = "HojinNo";
            this.columnSettingHojinNo.Length = new decimal( new int[] { 90, 0, 0, 0 } );
            this.columnSettingHojinNo.No = 2;
            this.columnSettingHojinNo.TextHAlign = Infragistics.Win.HAlign.Left;
            // 
            // columnSettingHojinName
            // 
            this.columnSettingHojinName.Caption = "氏名又は事業者名";
            this.columnSettingHojinName.Format = "<X_NOZEISHANM>";
            this.columnSettingHojinName.Key = "HojinName";
            this.columnSettingHojinName.Length = new decimal( new int[] { 260, 0, 0, 0 } );
            this.columnSettingHojinName.No = 3;
            this.columnSettingHojinName.TextHAlign = Infragistics.Win.HAlign.Left;
            // 
            // columnSettingRegistSum
            // 
            this.columnSettingRegistSum.Caption = "登録件数";
            this.columnSettingRegistSum.Format = "<X_RegistSum>";
            this.columnSettingRegistSum.Key = "RegistSum";
            this.columnSettingRegistSum.Length = new decimal( new int[] { 80, 0, 0, 0 } );
            this.columnSettingRegistSum.No = 4;
            this.columnSettingRegistSum.TextHAlign = Infragistics.Win.HAlign.Right;
            // 
            // columnSettingDeleteYotei
            // 
            this.columnSettingDeleteYotei.Caption = "直近の削除予定日";
            this.columnSettingDeleteYotei.Format = "<X_DeleteYotei>";
            this.columnSettingDeleteYotei.Key = "DeleteYotei";
            this.columnSettingDeleteYotei.Length = new decimal( new int[] { 130, 0, 0, 0 } );
            this.columnSettingDeleteYotei.No = 5;
            this.columnSettingDeleteYotei.TextHAlign = Infragistics.Win.HAlign.Left;
            // 
            // columnSettingLastWriteTime
            // 
            this.columnSettingLastWriteTime.Caption = "最終更新日";
            this.columnSettingLastWriteTime.Format = "<LastWriteTime>";
            this.columnSettingLastWriteTime.Key = "LastWriteTime";
            this.columnSettingLastWriteTime.Length = new decimal( new int[] { 150, 0, 0, 0 } );
            this.columnSettingLastWriteTime.No = 6;
            this.columnSettingLastWriteTime.TextHAlign = Infragistics.Win.HAlign.Left;
            // 
            // columnSettingFileName
            // 
            this.columnSettingFileName.Caption = "ファイル名";
            this.columnSettingFileName.Format = "<FileName>";
            this.columnSettingFileName.Key = "FileName";
            this.columnSettingFileName.Length = new decimal( new int[] { 200, 0, 0, 0 } );
            this.columnSettingFileName.No = 7;
            this.columnSettingFileName.TextHAlign = Infragistics.Win.HAlign.Left;
            // 
            // columnSettingDataVersion
            // 
            this.columnSettingDataVersion.Caption = "データバージョン";
            this.columnSettingDataVersion.Format = "<X_Version>";
            this.columnSettingDataVersion.IsDefaultVisible = false;
            this.columnSettingDataVersion.Key = "DataVersion";
            this.columnSettingDataVersion.Length = new decimal( new int[] { 110, 0, 0, 0 } );
            this.columnSettingDataVersion.No = 8;
            this.columnSettingDataVersion.TextHAlign = Infragistics.Win.HAlign.Left;
            // 
            // columnSettingCloud
            // 
            this.columnSettingCloud.Caption = "保存先";
            this.columnSettingCloud.Format = "<X_Cloud>";
            this.columnSettingCloud.IsDefaultVisible = false;
            this.columnSettingCloud.Key = "Cloud";
            this.columnSettingCloud.Length = new decimal( new int[] { 80, 0, 0, 0 } );
            this.columnSettingCloud.No = 9;
            this.columnSettingCloud.TextHAlign = Infragistics.Win.HAlign.Left;
            // 
            // columnSettingFileSize
            // 
            this.columnSettingFileSize.Caption = "サイズ";
            this.columnSettingFileSize.Format = "<FileSize>";
            this.columnSettingFileSize.IsDefaultVisible = false;
            this.columnSettingFileSize.Key = "FileSize";
            this.columnSettingFileSize.Length = new decimal( new int[] { 80, 0, 0, 0 } );
            this.columnSettingFileSize.No = 10;
            this.columnSettingFileSize.TextHAlign = Infragistics.Win.HAlign.Right;
            // 
            // columnSettingFullPathName
            // 
            this.columnSettingFullPathName.Caption = "保存場所";
            this.columnSettingFullPathName.Format = "<FullPathName>";
            this.columnSettingFullPathName.IsDefaultVisible = false;
            this.columnSettingFullPathName.Key = "FullPathName";
            this.columnSettingFullPathName.Length = new decimal( new int[] { 300, 0, 0, 0 } );
            this.columnSettingFullPathName.No = 11;
            this.columnSettingFullPathName.TextHAlign = Infragistics.Win.HAlign.Left;
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add( this.buttonAllCheckOFF );
            this.panelButton.Controls.Add( this.buttonAllCheck );
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButton.Location = new System.Drawing.Point( 0, 0 );
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size( 600, 34 );
            this.panelButton.TabIndex = 1;
            // 
            // buttonAllCheck
            // 
            this.buttonAllCheck.Location = new System.Drawing.Point( 3, 3 );
            this.buttonAllCheck.Name = "buttonAllCheck";
            this.buttonAllCheck.Size = new System.Drawing.Size( 130, 28 );
            this.buttonAllCheck.TabIndex = 0;
            this.buttonAllCheck.Text = "全てチェックON";
            this.toolTip1.SetToolTip( this.buttonAllCheck, "表示されている全てのデータのチェックをONにします" );
            this.buttonAllCheck.Click += new System.EventHandler( this.buttonAllCheck_Click );
            // 
            // buttonAllCheckOFF
            // 
            this.buttonAllCheckOFF.Location = new System.Drawing.Point( 139, 3 );
            this.buttonAllCheckOFF.Name = "buttonAllCheckOFF";
            this.buttonAllCheckOFF.Size = new System.Drawing.Size( 130, 28 );
            this.buttonAllCheckOFF.TabIndex = 1;
            this.buttonAllCheckOFF.Text = "全てチェックOFF";
            this.toolTip1.SetToolTip( this.buttonAllCheckOFF, "表示されている全てのデータのチェックをOFFにします" );
            this.buttonAllCheckOFF.Click += new System.EventHandler( this.buttonAllCheckOFF_Click );
            // 
            // panelProperty
            // 
            this.panelProperty.Controls.Add( this.textBoxProperty );
            this.panelProperty.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelProperty.Location = new System.Drawing.Point( 0, 280 );
            this.panelProperty.Name = "panelProperty";
            this.panelProperty.Size = new System.Drawing.Size( 600, 140 );
            this.panelProperty.TabIndex = 2;
            // 
            // textBoxProperty
            // 
            this.textBoxProperty.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxProperty.Multiline = true;
            this.textBoxProperty.Name = "textBoxProperty";
            this.textBoxProperty.ReadOnly = true;
            this.textBoxProperty.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxProperty.TabIndex = 0;
            this.textBoxProperty.TabStop = false;
            // 
            // UserControlDataList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 96F, 96F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add( this.ultraGridDataList );
            this.Controls.Add( this.panelProperty );
            this.Controls.Add( this.panelButton );
            this.Name = "UserControlDataList";
            this.Size = new System.Drawing.Size( 600, 420 );
            ( (System.ComponentModel.ISupportInitialize)( this.ultraGridDataList ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ultraDataSource1 ) ).EndInit();
            this.panelButton.ResumeLayout( false );
            this.panelProperty.ResumeLayout( false );
            this.panelProperty.PerformLayout();
            this.ResumeLayout( false );
        }

        #endregion

        public Infragistics.Win.UltraWinGrid.UltraGrid ultraGridDataList;
        public Infragistics.Win.UltraWinGrid.UltraGridColumnChooser ultraGridColumnChooser1;
        public DataListColumnSettings dataListColumnSettings1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private ColumnSetting columnSettingCheck;
        private ColumnSetting columnSettingZeimoku;
        private ColumnSetting columnSettingHojinNo;
        private ColumnSetting columnSettingHojinName;
        private ColumnSetting columnSettingRegistSum;
        private ColumnSetting columnSettingDeleteYotei;
        private ColumnSetting columnSettingLastWriteTime;
        private ColumnSetting columnSettingFileName;
        private ColumnSetting columnSettingDataVersion;
        private ColumnSetting columnSettingCloud;
        private ColumnSetting columnSettingFileSize;
        private ColumnSetting columnSettingFullPathName;
        private System.Windows.Forms.Panel panelButton;
        private Infragistics.Win.Misc.UltraButton buttonAllCheck;
        private Infragistics.Win.Misc.UltraButton buttonAllCheckOFF;
        private System.Windows.Forms.Panel panelProperty;
        private System.Windows.Forms.TextBox textBoxProperty;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
