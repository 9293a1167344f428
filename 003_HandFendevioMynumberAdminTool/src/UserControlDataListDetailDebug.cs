/*
 * Debug list that shows NUMBER1 fields as they are: its designer adds a Check column and read-only
 * columns named after NUMBER1 fields, and ListupDataSub copies each table column whose name
 * matches a grid column. It passes true to the base constructor and to Init, so Key is visible,
 * and keeps its layout in its own settings file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;

namespace Hand.Fendevio.MynumberAdminTool
{
    /// <summary>
    /// デバッグ用（NUMBER1 の内容をそのまま表示）のマイナンバー一覧
    /// </summary>
    public class UserControlDataListDetailDebug : UserControlDataListDetailBase
    {
        /// <summary>
        /// 必須のデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UserControlDataListDetailDebug()
            : base( true )
        {
            InitializeComponent();
            this.Load += new EventHandler( this.UserControlDataListDetail_Load );

            // Set after base construction; the name is read only when the layout is loaded or
            // saved, so this order works.
            COLUMNSETTING_FILENAME = "GridSettingDebug.xml";
        }

        /// <summary>
        /// ロード
        /// </summary>
        void UserControlDataListDetail_Load( object sender, EventArgs e )
        {
            this.Init( true );
        }

        protected override void ListupDataSub( UltraDataRow ultraRow_, DataRow row_, DataTable table_ )
        {
            // NUMBER1 にある列をそのまま表示
            foreach ( DataColumn col in table_.Columns )
            {
                // Table columns without a matching grid column, such as delete_date, are skipped
                // here; the base DeleteDate cell already shows that one.
                if ( this.ultraGridDataList.DisplayLayout.Bands[0].Columns.Exists( col.ColumnName ) )
                {
                    ultraRow_[col.ColumnName] = row_[col].ToString();
                }
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn( "Check" );
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn( "mynumber_id" );
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn( "parent_id" );
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn( "parent_id_invalid" );
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn( "tablename" );
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn( "number" );
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn( "name" );
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn( "zokugara" );
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn( "taishoku_date" );
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand( "Band 0", -1 );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "Check" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "mynumber_id" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "parent_id" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "parent_id_invalid" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "tablename" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "number" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "name" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "zokugara" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "taishoku_date" );
            this.panel1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.ultraDataSource1 ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ultraGridDataList ) ).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof( bool );
            ultraDataColumn1.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDataSource1.Band.Columns.AddRange( new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9} );
            // 
            // ultraGridDataList
            // 
            ultraGridColumn1.Header.Caption = "";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn2.Header.Caption = "mynumber_id";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn3.Header.Caption = "parent_id";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn4.Header.Caption = "parent_id_invalid";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn5.Header.Caption = "tablename";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn6.Header.Caption = "number";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn7.Header.Caption = "name";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn8.Header.Caption = "zokugara";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn9.Header.Caption = "taishoku_date";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridBand1.Columns.AddRange( new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9} );
            this.ultraGridDataList.DisplayLayout.BandsSerializer.Add( ultraGridBand1 );
            // 
            // UserControlDataListDetailDebug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 96F, 96F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "UserControlDataListDetailDebug";
            this.panel1.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.ultraDataSource1 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ultraGridDataList ) ).EndInit();
            this.ResumeLayout( false );
        }
        #endregion
    }
}
