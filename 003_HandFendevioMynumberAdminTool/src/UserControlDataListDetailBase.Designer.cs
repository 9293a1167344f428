namespace Hand.Fendevio.MynumberAdminTool
{
    partial class UserControlDataListDetailBase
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn( "Key" );
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn( "DeleteDate" );
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn( "Memo" );
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand( "Band 0", -1 );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "Key" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "DeleteDate" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "Memo" );
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource( this.components );
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGridDataList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonAllCheckOFF = new Infragistics.Win.Misc.UltraButton();
            this.buttonAllCheck = new Infragistics.Win.Misc.UltraButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.pnlForm = new System.Windows.Forms.Panel();
            this.cmbForm = new System.Windows.Forms.ComboBox();
            this.labelForm = new System.Windows.Forms.Label();
            ( (System.ComponentModel.ISupportInitialize)( this.ultraDataSource1 ) ).BeginInit();
            this.panel1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.ultraGridDataList ) ).BeginInit();
            this.panel3.SuspendLayout();
            this.pnlForm.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange( new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3} );
            // 
            // panel1
            // 
            this.panel1.Controls.Add( this.ultraGridDataList );
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point( 0, 36 );
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size( 830, 416 );
            this.panel1.TabIndex = 0;
            // 
            // ultraGridDataList
            // 
            this.ultraGridDataList.DataSource = this.ultraDataSource1;
            ultraGridColumn1.Header.VisiblePosition = 20;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "削除予定日";
            ultraGridColumn2.Header.VisiblePosition = 21;
            ultraGridColumn2.Width = 120;
            ultraGridColumn3.Header.Caption = "メモ";
            ultraGridColumn3.Header.VisiblePosition = 22;
            ultraGridColumn3.Width = 200;
            ultraGridBand1.Columns.AddRange( new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3} );
            this.ultraGridDataList.DisplayLayout.BandsSerializer.Add( ultraGridBand1 );
            this.ultraGridDataList.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGridDataList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridDataList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridDataList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridDataList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridDataList.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridDataList.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGridDataList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridDataList.Location = new System.Drawing.Point( 0, 0 );
            this.ultraGridDataList.Name = "ultraGridDataList";
            this.ultraGridDataList.Size = new System.Drawing.Size( 830, 416 );
            this.ultraGridDataList.TabIndex = 0;
            this.ultraGridDataList.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler( this.ultraGridDataList_AfterCellUpdate );
            // 
            // panel3
            // 
            this.panel3.Controls.Add( this.buttonAllCheck );
            this.panel3.Controls.Add( this.buttonAllCheckOFF );
            this.panel3.Controls.Add( this.checkBox1 );
            this.panel3.Controls.Add( this.pnlForm );
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point( 0, 0 );
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding( 3 );
            this.panel3.Size = new System.Drawing.Size( 830, 36 );
            this.panel3.TabIndex = 1;
            // 
            // buttonAllCheckOFF
            // 
            this.buttonAllCheckOFF.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonAllCheckOFF.Name = "buttonAllCheckOFF";
            this.buttonAllCheckOFF.Size = new System.Drawing.Size( 120, 30 );
            this.buttonAllCheckOFF.TabIndex = 3;
            this.buttonAllCheckOFF.Text = "全てチェックOFF";
            this.buttonAllCheckOFF.Visible = false;
            this.buttonAllCheckOFF.Click += new System.EventHandler( this.buttonAllCheckOFF_Click );
            // 
            // buttonAllCheck
            // 
            this.buttonAllCheck.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonAllCheck.Name = "buttonAllCheck";
            this.buttonAllCheck.Size = new System.Drawing.Size( 120, 30 );
            this.buttonAllCheck.TabIndex = 2;
            this.buttonAllCheck.Text = "全てチェックON";
            this.buttonAllCheck.Visible = false;
            this.buttonAllCheck.Click += new System.EventHandler( this.buttonAllCheck_Click );
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Padding = new System.Windows.Forms.Padding( 8, 0, 0, 0 );
            this.checkBox1.Size = new System.Drawing.Size( 300, 30 );
            this.checkBox1.TabIndex = 1;
            this.checkBox1.Text = "削除予定日が到来している者のみ表示";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler( this.checkBox1_CheckedChanged );
            // 
            // pnlForm
            // 
            this.pnlForm.Controls.Add( this.cmbForm );
            this.pnlForm.Controls.Add( this.labelForm );
            this.pnlForm.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlForm.Name = "pnlForm";
            this.pnlForm.Size = new System.Drawing.Size( 300, 30 );
            this.pnlForm.TabIndex = 0;
            this.pnlForm.Visible = false;
            // 
            // cmbForm
            // 
            this.cmbForm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbForm.Location = new System.Drawing.Point( 80, 3 );
            this.cmbForm.Name = "cmbForm";
            this.cmbForm.Size = new System.Drawing.Size( 210, 24 );
            this.cmbForm.TabIndex = 1;
            // 
            // labelForm
            // 
            this.labelForm.AutoSize = true;
            this.labelForm.Location = new System.Drawing.Point( 3, 6 );
            this.labelForm.Name = "labelForm";
            this.labelForm.Size = new System.Drawing.Size( 70, 18 );
            this.labelForm.TabIndex = 0;
            this.labelForm.Text = "対象画面";
            // 
            // UserControlDataListDetailBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 96F, 96F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add( this.panel1 );
            this.Controls.Add( this.panel3 );
            this.Name = "UserControlDataListDetailBase";
            this.Size = new System.Drawing.Size( 830, 452 );
            ( (System.ComponentModel.ISupportInitialize)( this.ultraDataSource1 ) ).EndInit();
            this.panel1.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.ultraGridDataList ) ).EndInit();
            this.panel3.ResumeLayout( false );
            this.panel3.PerformLayout();
            this.pnlForm.ResumeLayout( false );
            this.pnlForm.PerformLayout();
            this.ResumeLayout( false );
        }

        #endregion

        public Infragistics.Win.UltraWinGrid.UltraGrid ultraGridDataList;
        protected Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Panel panel3;
        protected System.Windows.Forms.Panel pnlForm;
        public System.Windows.Forms.ComboBox cmbForm;
        public System.Windows.Forms.CheckBox checkBox1;
        public Infragistics.Win.Misc.UltraButton buttonAllCheck;
        public Infragistics.Win.Misc.UltraButton buttonAllCheckOFF;
        private System.Windows.Forms.Label labelForm;
    }
}
