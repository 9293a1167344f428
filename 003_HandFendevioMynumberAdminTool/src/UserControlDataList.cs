/*
 * Shows data files from a working directory (or an explicit list of files) in a grid, and keeps a
 * property panel and an operation log in step with that grid. Setting CurrentDirectory or Datas
 * creates the MynumberDataCollection, which is handed this control and fills the grid.
 * SelectDatasDelete decides which rows count as chosen: checked rows when the check column is on,
 * otherwise selected rows. SelectDatas, IsCloud, PropertySet and the file-deletion log all build
 * on that choice. Each log entry is a string array whose first part comes from
 * Utility.MyNumberLogDetailCommon, with the extra values for each case placed after it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.FendevioLog;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.MynumberAdminTool
{
    /// <summary>
    /// マイナンバーデータファイルの一覧
    /// </summary>
    public partial class UserControlDataList : UserControl
    {
        #region [定数]

        // 列幅情報ファイル
        private static readonly string COLUMNSETTING_FILENAME = Path.Combine( Application.StartupPath, "GridSettingDataList.xml" );
        // 検索条件ファイル
        private static readonly string FILTERSETTING_FILENAME = Path.Combine( Application.StartupPath, "FilterSetting.xml" );
        // 削除ログの複数値の区切り
        private static readonly string LOG_SEPARATOR = Convert.ToChar( 0xFFDC ).ToString();

        #endregion

        #region [デリゲート・イベント]

        /// <summary>データ選択（ダブルクリック・Enter）</summary>
        public delegate void DoubleClickDataSelectedHandler( object sender );
        /// <summary>データ選択（ダブルクリック・Enter）</summary>
        public event DoubleClickDataSelectedHandler DoubleClickDataSelected;

        #endregion

        #region [内部クラス]

        /// <summary>
        /// チェックボックス列の設定
        /// </summary>
        public class CheckSetting
        {
            /// <summary>
            /// Owning control; the IsUse setter calls back into it so the grid column follows the
            /// flag.
            /// </summary>
            private UserControlDataList parent;
            private bool isUse = false;

            internal CheckSetting( UserControlDataList parent_ )
            {
                this.parent = parent_;
            }

            /// <summary>チェックボックス列を使用するか</summary>
            public bool IsUse
            {
                get { return this.isUse; }
                set
                {
                    // The flag is stored before CheckColumnSet runs, because that method reads
                    // IsUse back through parent.check.
                    this.isUse = value;
                    this.parent.CheckColumnSet();
                }
            }
        }

        #endregion

        #region [フィールド]

        /// <summary>
        /// Stays null until CurrentDirectory or Datas is first set; until then GetMynumberData
        /// returns null and Redraw does nothing.
        /// </summary>
        private MynumberDataCollection mynumberDataCollection;
        private CheckSetting check;
        private FilterManager systemFilter = new FilterManager();
        /// <summary>
        /// Loaded lazily by the UserFilter getter; it stays cached, so later changes to the file on
        /// disk are not picked up.
        /// </summary>
        private FilterManager userFilter;
        private string currentDirectory;
        /// <summary>
        /// Kept here so the value can be applied when the collection is created after this property
        /// was set.
        /// </summary>
        private bool isInUseReadable = true;
        private bool multiSelect = true;
        private bool toolTipVisible = true;

        #endregion

        #region [コンストラクタ]

        public UserControlDataList()
        {
            InitializeComponent();
            // Created after InitializeComponent because CheckSetting needs the finished control;
            // CheckColumnSet guards against check still being null before this point.
            this.check = new CheckSetting( this );
            this.dataListColumnSettings1.ColumnDataSource = this.ultraDataSource1;
            this.dataListColumnSettings1.Grid = this.ultraGridDataList;
            this.ultraGridColumnChooser1.SourceGrid = this.ultraGridDataList;
        }

        #endregion

        #region [プロパティ]

        /// <summary>チェックボックス列の設定</summary>
        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public CheckSetting Check
        {
            get { return this.check; }
        }

        /// <summary>システムのフィルタ</summary>
        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public FilterManager SystemFilter
        {
            get { return this.systemFilter; }
        }

        /// <summary>ユーザーのフィルタ（検索条件ファイル）</summary>
        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public FilterManager UserFilter
        {
            get
            {
                if ( this.userFilter == null )
                {
                    try
                    {
                        // If the file is missing or cannot be deserialized, the catch below builds
                        // an empty filter whose FileName points at the same path.
                        this.userFilter = SerializableClass.Load<FilterManager>( FILTERSETTING_FILENAME );
                    }
                    catch ( Exception )
                    {
                        // 読めないファイルは初期状態から作り直す
                        this.userFilter = new FilterManager();
                        this.userFilter.FileName = FILTERSETTING_FILENAME;
                    }
                }
                return this.userFilter;
            }
        }

        /// <summary>作業中ディレクトリ（設定すると再検索）</summary>
        public string CurrentDirectory
        {
            get { return this.currentDirectory; }
            set
            {
                // Stored first so the getter reflects the new value even if building or refreshing
                // the collection throws below.
                this.currentDirectory = value;
                try
                {
                    if ( this.mynumberDataCollection == null )
                    {
                        // The first assignment creates the collection for the directory. The
                        // in-use flag is applied afterwards and the list redrawn, so the setting
                        // takes effect only after construction.
                        this.mynumberDataCollection = new MynumberDataCollection( this, value );
                        if ( !this.isInUseReadable )
                        {
                            this.mynumberDataCollection.IsInUseReadable = false;
                            this.mynumberDataCollection.ReDrawList();
                        }
                    }
                    else
                    {
                        // Later assignments reuse the existing collection and just point it at the
                        // new directory.
                        this.mynumberDataCollection.CurrentDirectory = value;
                    }
                }
                catch ( Exception )
                {
                }
                // Runs even when the collection threw, so the property panel matches whatever the
                // grid now shows.
                this.PropertySet();
            }
        }

        /// <summary>表示するファイル（設定するとそのファイルだけを一覧にする）</summary>
        public List<string> Datas
        {
            get
            {
                var ret = new List<string>();
                // Includes hidden rows, because Rows is walked with no Hidden check.
                foreach ( var row in this.ultraGridDataList.Rows )
                {
                    ret.Add( row.GetCellValue( "FullPathName" ).ToString() );
                }
                return ret;
            }
            set
            {
                if ( value == null )
                {
                    // Null is ignored, so the current list stays as it is.
                    return;
                }
                if ( this.mynumberDataCollection == null )
                {
                    // The directory may still be null here when Datas is set before
                    // CurrentDirectory.
                    this.mynumberDataCollection = new MynumberDataCollection( this, this.currentDirectory );
                    this.mynumberDataCollection.IsInUseReadable = this.isInUseReadable;
                }
                this.mynumberDataCollection.SelectDatas = value;
                this.PropertySet();
            }
        }

        /// <summary>
        /// 選択されたファイル（チェックボックス使用時はチェックされたファイル、チェックが無ければ選択行）
        /// </summary>
        public List<string> SelectDatas
        {
            get
            {
                var ret = new List<string>();
                // Checked rows when the check column is on, selected rows when it is off; hidden
                // rows are already excluded.
                foreach ( var row in this.SelectDatasDelete )
                {
                    ret.Add( row.GetCellValue( "FullPathName" ).ToString() );
                }
                // The fallback applies only in check mode. For example, with zero rows checked and
                // two visible rows selected, the two selected paths are returned. With the check
                // column off, the first loop has already returned the selected rows.
                if ( ret.Count == 0 && this.check.IsUse )
                {
                    // チェックが無いときは選択行
                    foreach ( var row in this.ultraGridDataList.Rows )
                    {
                        if ( row.Selected && !row.Hidden )
                        {
                            ret.Add( row.GetCellValue( "FullPathName" ).ToString() );
                        }
                    }
                }
                return ret;
            }
            set
            {
                if ( value == null )
                {
                    return;
                }
                foreach ( var row in this.ultraGridDataList.Rows )
                {
                    // Uses an exact, case-sensitive List.Contains match, unlike FindRow, which
                    // normalizes paths. Rows not in the list are deselected.
                    var sel = value.Contains( row.GetCellValue( "FullPathName" ).ToString() );
                    row.Selected = sel;
                    if ( sel )
                    {
                        row.Activated = true;
                    }
                }
                this.PropertySet();
            }
        }

        /// <summary>
        /// 削除対象の行（チェックボックス使用時はチェックされた行、それ以外は選択行）
        /// </summary>
        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public List<UltraGridRow> SelectDatasDelete
        {
            get
            {
                var ret = new List<UltraGridRow>();
                foreach ( var row in this.ultraGridDataList.Rows )
                {
                    // Rows hidden by filters are never returned, even when they are checked or
                    // selected.
                    if ( row.Hidden )
                    {
                        continue;
                    }
                    if ( this.check.IsUse ? this.IsChecked( row ) : row.Selected )
                    {
                        ret.Add( row );
                    }
                }
                return ret;
            }
        }

        /// <summary>選択されたデータがクラウド上にあるか</summary>
        [Browsable( false )]
        public bool IsCloud
        {
            get
            {
                var datas = this.SelectDatas;
                if ( datas.Count == 0 )
                {
                    return false;
                }
                // Only the first chosen file is examined; a mixed selection is judged by that one
                // entry.
                var md = this.GetMynumberData( datas[0] );
                // Null when the path is unknown to the collection, which counts as not cloud.
                return md != null && md.ItItem( "X_Cloud" ) == "クラウド";
            }
        }

        /// <summary>表示する拡張子</summary>
        public string FileExtention { get; set; }

        /// <summary>他のユーザーが使用中のファイルも表示するか</summary>
        public bool IsInUseReadable
        {
            get { return this.isInUseReadable; }
            set
            {
                this.isInUseReadable = value;
                if ( this.mynumberDataCollection != null )
                {
                    // Forwarded only if the collection exists; otherwise the field is applied when
                    // Datas creates it.
                    this.mynumberDataCollection.IsInUseReadable = value;
                }
            }
        }

        /// <summary>ボタンパネルを使用するか</summary>
        public bool IsUseButtonPanel
        {
            get { return this.panelButton.Visible; }
            set { this.panelButton.Visible = value; }
        }

        /// <summary>コンテキストメニューを使用するか</summary>
        public bool IsUseContextMenu { get; set; }

        /// <summary>複数行の選択を許すか</summary>
        public bool MultiSelect
        {
            get { return this.multiSelect; }
            set
            {
                this.multiSelect = value;
                // Extended lets rows be selected with range and additive selection; Single limits
                // selection to one row.
                this.ultraGridDataList.DisplayLayout.Override.SelectTypeRow = value ? SelectType.Extended : SelectType.Single;
            }
        }

        /// <summary>プロパティパネルを表示するか</summary>
        public bool PropertyPanelVisible
        {
            get { return this.panelProperty.Visible; }
            set
            {
                this.panelProperty.Visible = value;
                // Refreshes right away, because PropertySet skips its work while the panel is
                // hidden.
                this.PropertySet();
            }
        }

        /// <summary>ツールチップを表示するか</summary>
        public bool ToolTipVisible
        {
            get { return this.toolTipVisible; }
            set
            {
                this.toolTipVisible = value;
                this.toolTip1.Active = value;
            }
        }

        #endregion

        #region [メソッド]

        /// <summary>
        /// ファイル名でマイナンバーデータを取得する
        /// </summary>
        public MynumberData GetMynumberData( string fullPath_ )
        {
            if ( this.mynumberDataCollection == null )
            {
                return null;
            }
            // Indexer lookup on the collection by the exact path string passed in.
            return this.mynumberDataCollection[fullPath_];
        }

        /// <summary>
        /// 作業ディレクトリを再検索してフィルタを掛け直す
        /// </summary>
        public void Redraw()
        {
            // Refresh errors are swallowed, and the panel is still refreshed afterwards.
            try
            {
                if ( this.mynumberDataCollection != null )
                {
                    this.mynumberDataCollection.ReDrawList();
                }
            }
            catch ( Exception )
            {
            }
            this.PropertySet();
        }

        /// <summary>
        /// 列幅情報の読み込み
        /// </summary>
        public void LoadColumnSetting()
        {
            try
            {
                // A missing or unreadable layout file is ignored, and the grid keeps its current
                // layout.
                DataListColumnSettings.LoadGridLayout( this.ultraGridDataList, COLUMNSETTING_FILENAME );
            }
            catch ( Exception )
            {
            }
            // Runs after loading so the saved layout cannot override the check column's
            // visibility, which follows Check.IsUse.
            this.CheckColumnSet();
        }

        /// <summary>
        /// 列幅情報の保存
        /// </summary>
        public void SaveColumnSetting()
        {
            try
            {
                DataListColumnSettings.SaveGridLayout( this.ultraGridDataList, COLUMNSETTING_FILENAME );
            }
            catch ( Exception )
            {
            }
        }

        /// <summary>
        /// 列幅情報と検索条件を初期化する
        /// </summary>
        public static void SettingReset()
        {
            // Leaves both files empty rather than deleting them. It is static and does not touch a
            // FilterManager already cached in a live control.
            File.WriteAllText( COLUMNSETTING_FILENAME, string.Empty );
            File.WriteAllText( FILTERSETTING_FILENAME, string.Empty );
        }

        /// <summary>
        /// 表示されている全ての行のチェックを設定する
        /// </summary>
        public void AllCheck( bool check_ )
        {
            foreach ( var row in this.ultraGridDataList.Rows )
            {
                // Hidden rows keep their old value; SelectDatasDelete skips them anyway.
                if ( !row.Hidden )
                {
                    row.Cells["check"].Value = check_;
                }
            }
        }

        /// <summary>
        /// 選択されている行のチェックを設定する
        /// </summary>
        public void AllSelectedRowCheckChange( bool check_ )
        {
            foreach ( var row in this.ultraGridDataList.Rows )
            {
                // Only rows that are both selected and visible change, so hidden selected rows
                // keep their check.
                if ( row.Selected && !row.Hidden )
                {
                    row.Cells["check"].Value = check_;
                }
            }
        }

        /// <summary>
        /// 全ての行の選択状態を設定する
        /// </summary>
        public void AllRowSelect( bool select_ )
        {
            foreach ( var row in this.ultraGridDataList.Rows )
            {
                // Unlike the check methods, this also selects or deselects hidden rows.
                row.Selected = select_;
            }
        }

        /// <summary>
        /// ツールチップの表示設定を反映する
        /// </summary>
        public void SetTooltipEnabled()
        {
            this.toolTip1.Active = this.toolTipVisible;
        }

        /// <summary>
        /// データを開いたとき・パスワードが違ったとき・パスワードを変更したときのログ
        /// </summary>
        public void WriteLog( CipherDataManager c_ )
        {
            // The order of the checks matters. A null T is logged as a password error first.
            // Otherwise, an open password-change dialog means a re-encrypted save. Anything else
            // is a successful open, logged as read-only or normal.
            if ( c_.T == null )
            {
                // パスワード入力ダイアログ：パスワードが違って開けなかった
                this.WriteDataLog( FendevioMyNumberLogType.OpenEncryptFile, c_, "パスワードエラー", null );
                return;
            }
            if ( Application.OpenForms.OfType<DialogPasswordChange>().Any() )
            {
                // パスワード変更ダイアログ：新しいパスワードで暗号化して保存した
                this.WriteDataLog( FendevioMyNumberLogType.CreateEncryptFile, c_, "パスワード変更", null );
                return;
            }
            this.WriteDataLog( c_.IsReadOnly ? FendevioMyNumberLogType.LoadOnlyFile : FendevioMyNumberLogType.OpenEncryptFile, c_, "成功", null );
        }

        /// <summary>
        /// マイナンバーテーブル保存後のログ（削除されたマイナンバー）
        /// </summary>
        public void WriteLog( bool delete_, DataTable beforeMyNumberTable_, DataRow[] afterMyNumberRow_, ProductType type_, CipherDataManager c_ )
        {
            // Nothing is logged unless a deletion happened and the table from before the save is
            // available.
            if ( !delete_ || beforeMyNumberTable_ == null )
            {
                return;
            }

            // 削除された行（保存後に残っていない mynumber_id）
            var after = new List<string>();
            foreach ( var row in afterMyNumberRow_ )
            {
                after.Add( row["mynumber_id"].ToString() );
            }
            // Six columns are logged per deleted row. A column missing from the table yields an
            // empty string, so the six lists stay the same length and aligned.
            var keys = new string[] { "tablename", "name", "zokugara", "taishoku_date", "delete_date", "memo" };
            var values = new List<string>[6];
            for ( var i = 0; i < 6; i++ )
            {
                values[i] = new List<string>();
            }
            foreach ( DataRow row in beforeMyNumberTable_.Rows )
            {
                // A row still present after the save, matched by mynumber_id, was not deleted. For
                // example, ids A, B, C before and A after mark B and C as deleted.
                if ( after.Contains( row["mynumber_id"].ToString() ) )
                {
                    continue;
                }
                for ( var i = 0; i < 6; i++ )
                {
                    values[i].Add( beforeMyNumberTable_.Columns.Contains( keys[i] ) ? row[keys[i]].ToString() : string.Empty );
                }
            }
            // All six lists have equal length, so checking the first one is enough to know that
            // nothing was deleted.
            if ( values[0].Count == 0 )
            {
                return;
            }
            var del = new string[6];
            for ( var i = 0; i < 6; i++ )
            {
                // Each column becomes one string. With B and C deleted, the name entry is B's
                // name, the separator character, then C's name.
                del[i] = string.Join( LOG_SEPARATOR, values[i].ToArray() );
            }
            this.WriteDataLog( FendevioMyNumberLogType.Delete, c_, null, del );
        }

        /// <summary>
        /// ファイル削除のログ（削除できたファイルごと）
        /// </summary>
        public void WriteLog( List<bool> results_ )
        {
            // Results are paired with SelectDatasDelete by position. They must be passed in the
            // same order, and while the deleted rows are still in the grid.
            var rows = this.SelectDatasDelete;
            // Stops at the shorter list. For example, results [true, false, true] over three rows
            // logs rows 0 and 2 only.
            for ( var i = 0; i < results_.Count && i < rows.Count; i++ )
            {
                if ( !results_[i] )
                {
                    continue;
                }
                var detail = Utility.MyNumberLogDetailCommon( this.ultraGridDataList, rows[i] );
                // データ毎の削除は削除者の一覧（13 番目以降）を持たない
                Array.Resize( ref detail, 13 );
                this.ExecWriteMLog( FendevioMyNumberLogType.Delete, detail );
            }
        }

        #endregion

        #region [内部処理]

        /// <summary>
        /// 開いているデータのログを書く
        /// </summary>
        private void WriteDataLog( FendevioMyNumberLogType type_, CipherDataManager c_, string result_, string[] deleted_ )
        {
            // The row may be null when the opened file is not listed; the common detail then
            // depends on c_ alone.
            var row = this.FindRow( c_.FilePath );
            // 行が無いときはファイルのパスだけ
            var common = Utility.MyNumberLogDetailCommon( this.ultraGridDataList, row, c_ );
            // Deletion entries have 13 common slots plus the 6 joined columns, giving 19. Other
            // entries have 13 plus the result and the cloud value, giving 15.
            var detail = new string[deleted_ != null ? 19 : 15];
            Array.Copy( common, detail, common.Length );
            if ( deleted_ != null )
            {
                // The joined deleted values fill slots 13 to 18, in the order of the keys array in
                // the table-save WriteLog.
                Array.Copy( deleted_, 0, detail, 13, deleted_.Length );
            }
            else
            {
                detail[13] = result_;
                // The grid's Cloud cell; empty when the file has no row.
                detail[14] = row != null ? row.GetCellValue( "Cloud" ).ToString() : string.Empty;
            }
            this.ExecWriteMLog( type_, detail );
        }

        /// <summary>
        /// ログの書き込み（ログを書けないときは何もしない）
        /// </summary>
        private void ExecWriteMLog( FendevioMyNumberLogType type_, string[] detail_ )
        {
            try
            {
                // Logging is skipped when no log controller instance exists. Only LambdaException
                // is caught; any other exception reaches the caller.
                if ( FendevioLogControl.IsFendevioLogControl != null )
                {
                    FendevioLogControl.IsFendevioLogControl.ExecWriteMLog( type_, String.Empty, detail_ );
                }
            }
            catch ( LambdaException )
            {
            }
        }

        /// <summary>
        /// ファイル名の行を探す
        /// </summary>
        private UltraGridRow FindRow( string fullPath_ )
        {
            if ( fullPath_ == null )
            {
                return null;
            }
            foreach ( var row in this.ultraGridDataList.Rows )
            {
                // Both sides are converted to full paths and compared case-insensitively, so
                // relative paths or a different case still find the row. The first match wins.
                if ( string.Equals( Path.GetFullPath( row.GetCellValue( "FullPathName" ).ToString() ), Path.GetFullPath( fullPath_ ), StringComparison.OrdinalIgnoreCase ) )
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// 行がチェックされているか
        /// </summary>
        private bool IsChecked( UltraGridRow row_ )
        {
            var v = row_.Cells["check"].Value;
            // A null or non-boolean cell value counts as unchecked.
            return v is bool && (bool)v;
        }

        /// <summary>
        /// チェックボックス列の表示をチェックの使用に合わせる
        /// </summary>
        internal void CheckColumnSet()
        {
            // Guards against calls made before the constructor assigns check, such as during
            // InitializeComponent.
            this.columnSettingCheck.IsUse = this.check != null && this.check.IsUse;
            this.columnSettingCheck.IsDefaultVisible = this.columnSettingCheck.IsUse;
            try
            {
                var columns = this.ultraGridDataList.DisplayLayout.Bands[0].Columns;
                // The column may not exist until the data source defines it; any failure while
                // changing it is ignored.
                if ( columns.Exists( "check" ) )
                {
                    columns["check"].Hidden = !this.columnSettingCheck.IsUse;
                }
            }
            catch ( Exception )
            {
            }
        }

        /// <summary>
        /// 選択中のファイルのプロパティを表示する
        /// </summary>
        private void PropertySet()
        {
            // Nothing is computed while the panel is hidden; the PropertyPanelVisible setter
            // refreshes it when it is shown.
            if ( !this.panelProperty.Visible )
            {
                return;
            }

            var sb = new StringBuilder();
            try
            {
                var datas = this.SelectDatas;
                // Details are shown only for exactly one chosen file that still exists on disk.
                // Zero files, or one missing file, leave the text empty.
                if ( datas.Count == 1 && File.Exists( datas[0] ) )
                {
                    // A fresh MynumberData is built from the file itself, in property mode,
                    // instead of reusing the collection's entry.
                    var md = new MynumberData();
                    md.PropertyMode = true;
                    md.SetFileInfo( new FileInfo( datas[0] ) );
                    sb.AppendLine( "税目　　　　　　　： " + md.ItItem( "Zeimoku" ) );
                    sb.AppendLine( "No.　　　　　　　 ： " + md.ItItem( "X_Number" ) );
                    sb.AppendLine( "氏名又は事業者名　： " + md.ItItem( "X_NOZEISHANM" ) );
                    sb.AppendLine( "ファイル名　　　　： " + md.ItItem( "FileName" ) );
                    sb.AppendLine( "保存場所　　　　　： " + Path.GetDirectoryName( md.FileName ) );
                    sb.AppendLine( "作成日時　　　　　： " + md.CreationTime );
                    sb.AppendLine( "最終更新日時　　　： " + md.LastWriteTime );
                    sb.Append( "サイズ　　　　　　： " + md.FileSize );
                }
                else if ( datas.Count > 1 )
                {
                    // With several files, only the count is shown, for example "3 件のデータが選択されています".
                    sb.Append( datas.Count + " 件のデータが選択されています" );
                }
            }
            catch ( Exception )
            {
            }
            // If an exception interrupts the build, whatever lines were appended before it are
            // still shown.
            this.textBoxProperty.Text = sb.ToString();
        }

        #endregion

        #region [イベントハンドラ]

        private void ultraGridDataList_DoubleClickRow( object sender, DoubleClickRowEventArgs e )
        {
            // Double-click and Enter raise the same event, passing this control so the handler can
            // read SelectDatas.
            if ( this.DoubleClickDataSelected != null )
            {
                this.DoubleClickDataSelected( this );
            }
        }

        private void ultraGridDataList_KeyDown( object sender, KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Enter )
            {
                // Marked handled so the grid does not also act on Enter itself.
                e.Handled = true;
                if ( this.DoubleClickDataSelected != null )
                {
                    this.DoubleClickDataSelected( this );
                }
            }
        }

        private void ultraGridDataList_AfterSelectChange( object sender, AfterSelectChangeEventArgs e )
        {
            // クリック（チェックの変更）の処理が終わってから表示する
            if ( this.IsHandleCreated )
            {
                // Deferred so the click's check-cell change is applied before SelectDatas is read.
                // BeginInvoke needs a window handle, so without one the panel is refreshed
                // directly.
                this.BeginInvoke( new MethodInvoker( this.PropertySet ) );
            }
            else
            {
                this.PropertySet();
            }
        }

        private void ultraGridDataList_AfterCellUpdate( object sender, CellEventArgs e )
        {
            // A change in the check cell can change which files count as chosen, so the panel is
            // rebuilt.
            this.PropertySet();
        }

        private void buttonAllCheck_Click( object sender, EventArgs e )
        {
            // Only visible rows are checked.
            this.AllCheck( true );
        }

        private void buttonAllCheckOFF_Click( object sender, EventArgs e )
        {
            this.AllCheck( false );
        }

        #endregion
    }
}
