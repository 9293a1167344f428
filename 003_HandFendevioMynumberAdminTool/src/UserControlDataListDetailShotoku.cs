/*
 * Lists records in a four-column grid: an editable check box, the source screen name, a name and a
 * relationship value captioned 続柄. The constructor builds the data source and grid columns. It
 * hooks Load so the base Init(false) runs once the control loads, and it sets this tax item's
 * column-width file. ListupDataSub overrides the base hook that copies one source DataRow into one
 * grid row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;

namespace Hand.Fendevio.MynumberAdminTool
{
    /// <summary>
    /// 所得税のマイナンバー一覧
    /// </summary>
    public class UserControlDataListDetailShotoku : UserControlDataListDetailBase
    {
        /// <summary>
        /// 必須のデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UserControlDataListDetailShotoku()
        {
            InitializeComponent();
            this.Load += new EventHandler( this.UserControlDataListDetail_Load );

            // 税目ごとの列幅情報ファイル
            COLUMNSETTING_FILENAME = "GridSettingShotoku.xml";
        }

        /// <summary>
        /// ロード
        /// </summary>
        void UserControlDataListDetail_Load( object sender, EventArgs e )
        {
            this.Init( false );
        }

        protected override void ListupDataSub( UltraDataRow ultraRow_, DataRow row_, DataTable table_ )
        {
            ultraRow_["Tyohyo"] = row_["tablename"].ToString();
            ultraRow_["Shimei"] = row_["name"].ToString();
            // zokugara is copied as text, so a DBNull value shows as an empty cell. A source table
            // without this column makes the DataRow indexer throw.
            ultraRow_["Zokugara"] = row_["zokugara"].ToString();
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn( "Tyohyo" );
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn( "Shimei" );
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn( "Zokugara" );
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand( "Band 0", -1 );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "Check" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "Tyohyo" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "Shimei" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "Zokugara" );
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
            ultraDataColumn4} );
            // 
            // ultraGridDataList
            // 
            ultraGridColumn1.Header.Caption = "";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn2.Header.Caption = "対象画面";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn3.Header.Caption = "氏名";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn4.Header.Caption = "続柄";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridBand1.Columns.AddRange( new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4} );
            this.ultraGridDataList.DisplayLayout.BandsSerializer.Add( ultraGridBand1 );
            // 
            // UserControlDataListDetailShotoku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 96F, 96F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "UserControlDataListDetailShotoku";
            this.panel1.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.ultraDataSource1 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ultraGridDataList ) ).EndInit();
            this.ResumeLayout( false );
        }
        #endregion
    }
}
