/*
 * Builds the columns of a bound data source and its grid from a designer-edited list of
 * ColumnSetting entries, and saves or restores the user's column layout in an XML file.
 * ColumnDataSource and Grid must both be set before Initialize is called. The first successful
 * call creates data and grid columns keyed by ColumnSetting.Key, and every call then reapplies
 * captions, order, visibility, editing and width. SaveGridLayout and LoadGridLayout work on band 0
 * of any grid and match columns by key, so loading after Initialize overrides the defaults that
 * Initialize applies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.MynumberAdminTool
{
    /// <summary>
    /// データリストの列設定を保持するクラス
    /// </summary>
    /// <remarks>
    /// Items の ColumnSetting から、データソースの列とグリッドの列を作る。
    /// </remarks>
    [DesignTimeVisible( false )]
    public class DataListColumnSettings : Component
    {
        #region [フィールド]

        // 列設定
        private List<ColumnSetting> items = new List<ColumnSetting>();
        // データソース
        private UltraDataSource columnDataSource;
        // グリッド
        private UltraGrid grid;
        // データソースの列を作成済みか
        private bool isDataColumnCreated = false;

        #endregion

        #region [コンストラクタ]

        public DataListColumnSettings()
        {
        }

        public DataListColumnSettings( IContainer container )
        {
            // Adding the component to the designer container ties its disposal to the owning form.
            container.Add( this );
        }

        #endregion

        #region [プロパティ]

        /// <summary>
        /// 列設定
        /// </summary>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
        public List<ColumnSetting> Items
        {
            get { return this.items; }
        }

        /// <summary>
        /// 列の設定先データソース
        /// </summary>
        public UltraDataSource ColumnDataSource
        {
            get { return this.columnDataSource; }
            set { this.columnDataSource = value; }
        }

        /// <summary>
        /// 列の設定先グリッド
        /// </summary>
        public UltraGrid Grid
        {
            get { return this.grid; }
            set { this.grid = value; }
        }

        #endregion

        #region [メソッド]

        /// <summary>
        /// 列設定からデータソースとグリッドの列を作成する
        /// </summary>
        /// <remarks>
        /// 2回目以降はデータソースの列はそのままで、グリッドの表示を列設定の既定値に戻す。
        /// </remarks>
        public void Initialize()
        {
            // While either target is missing, nothing is built and the created flag stays false,
            // so a later call can still create the columns.
            if ( this.columnDataSource == null || this.grid == null )
            {
                return;
            }

            // 並び順
            var list = new List<ColumnSetting>( this.items );
            // Items keeps its designer order because a copy is sorted by No. List.Sort is not
            // stable, so entries with equal No may come out in any order.
            list.Sort( ( a, b ) => a.No.CompareTo( b.No ) );

            if ( !this.isDataColumnCreated )
            {
                var dataColumns = new List<object>();
                var gridColumns = new List<object>();
                foreach ( var col in list )
                {
                    var dc = new UltraDataColumn( col.Key );
                    // Check box columns hold bool values and stay editable; every other column is
                    // a read-only string.
                    dc.DataType = col.IsCheckBox ? typeof( bool ) : typeof( string );
                    dc.ReadOnly = col.IsCheckBox ? DefaultableBoolean.False : DefaultableBoolean.True;
                    dataColumns.Add( dc );
                    gridColumns.Add( new UltraGridColumn( col.Key ) );
                }
                this.columnDataSource.Band.Columns.AddRange( dataColumns.ToArray() );

                // The grid band uses the same keys as the data columns, so each grid column binds
                // to its data column by key once DataSource is set.
                var band = new UltraGridBand( "Band 0", -1 );
                band.Columns.AddRange( gridColumns.ToArray() );
                this.grid.DisplayLayout.BandsSerializer.Add( band );
                this.grid.DataSource = this.columnDataSource;
                this.isDataColumnCreated = true;
            }

            var columns = this.grid.DisplayLayout.Bands[0].Columns;
            var pos = 0;
            foreach ( var col in list )
            {
                // Keys missing from the grid are skipped without advancing pos.
                if ( !columns.Exists( col.Key ) )
                {
                    continue;
                }
                var gc = columns[col.Key];
                gc.Header.Caption = col.Caption;
                // A negative VisiblePosition falls back to the entry's rank among the applied
                // columns. For example, sorted entries with positions -1, 5 and -1 get 0, 5 and 2.
                gc.Header.VisiblePosition = col.VisiblePosition >= 0 ? col.VisiblePosition : pos;
                // A column is shown only when it is both in use and visible by default.
                gc.Hidden = !col.IsUse || !col.IsDefaultVisible;
                gc.ExcludeFromColumnChooser = col.ExcludeFromColumnChooser ? ExcludeFromColumnChooser.True : ExcludeFromColumnChooser.False;
                gc.CellActivation = col.IsCheckBox ? Activation.AllowEdit : Activation.NoEdit;
                gc.CellAppearance.TextHAlign = col.TextHAlign;
                // A Length of zero or less keeps the grid's current width.
                if ( col.Length > 0 )
                {
                    gc.Width = (int)col.Length;
                }
                pos++;
            }
        }

        /// <summary>
        /// グリッドの列の表示・並び・幅をファイルに保存する
        /// </summary>
        internal static void SaveGridLayout( UltraGrid grid_, string fileName_ )
        {
            // XmlWriter.Create overwrites an existing file. Each column of band 0 is written in
            // collection order as one element with its key, hidden flag, visible position and
            // width.
            using ( var xw = XmlWriter.Create( fileName_, new XmlWriterSettings { Indent = true } ) )
            {
                xw.WriteStartElement( "GridSetting" );
                foreach ( UltraGridColumn col in grid_.DisplayLayout.Bands[0].Columns )
                {
                    xw.WriteStartElement( "Column" );
                    xw.WriteAttributeString( "Key", col.Key );
                    xw.WriteAttributeString( "Hidden", col.Hidden.ToString() );
                    xw.WriteAttributeString( "VisiblePosition", col.Header.VisiblePosition.ToString() );
                    xw.WriteAttributeString( "Width", col.Width.ToString() );
                    xw.WriteEndElement();
                }
                xw.WriteEndElement();
            }
        }

        /// <summary>
        /// ファイルからグリッドの列の表示・並び・幅を復元する（ファイルが無い・空のときは何もしない）
        /// </summary>
        internal static void LoadGridLayout( UltraGrid grid_, string fileName_ )
        {
            var fi = new FileInfo( fileName_ );
            // A missing or empty file leaves the layout from Initialize as it is.
            if ( !fi.Exists || fi.Length == 0 )
            {
                return;
            }

            var doc = new XmlDocument();
            // With no resolver set, external entities and DTD references in the file are not
            // fetched.
            doc.XmlResolver = null;
            doc.Load( fileName_ );
            var columns = grid_.DisplayLayout.Bands[0].Columns;
            foreach ( XmlElement e in doc.DocumentElement.GetElementsByTagName( "Column" ) )
            {
                var key = e.GetAttribute( "Key" );
                // Saved keys that the grid does not have are skipped, and grid columns that are
                // absent from the file keep their current settings.
                if ( !columns.Exists( key ) )
                {
                    continue;
                }
                var col = columns[key];
                // bool.Parse and int.Parse throw on a missing or malformed attribute, and the
                // method then exits with the columns before it already changed.
                col.Hidden = bool.Parse( e.GetAttribute( "Hidden" ) );
                col.Header.VisiblePosition = int.Parse( e.GetAttribute( "VisiblePosition" ) );
                col.Width = int.Parse( e.GetAttribute( "Width" ) );
            }
        }

        #endregion
    }
}
