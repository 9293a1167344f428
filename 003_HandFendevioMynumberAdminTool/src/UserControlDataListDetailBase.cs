/*
 * Shows the rows of the NUMBER1 table of one CipherDataManager in a grid, lets the user edit each
 * row's delete date and memo, and writes those edits back to the source rows. ListupData rebuilds
 * the grid and pairs each grid row with its DataRow in listRows. It then calls the ListupDataSub
 * and AfterListupData hooks that subclasses override for their own columns, and applies the
 * due-date filter through Check_Change. CheckInputData clears unreadable dates in the grid, so it
 * belongs before SaveDataTable copies the values back. Column layout is kept in an XML file in the
 * startup folder, named by each subclass. A Check column, when a subclass defines one, is shown
 * only when isDelete is true and feeds GetSelectData and AllCheck.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.FendevioCommon2;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.MynumberAdminTool
{
    /// <summary>
    /// マイナンバーデータ（1ファイル）の登録者一覧
    /// </summary>
    /// <remarks>
    /// 税目ごとの列は派生クラスが ListupDataSub で設定する。
    /// 基底クラスの列は Key（mynumber_id）、DeleteDate（delete_date）、Memo（memo）。
    /// </remarks>
    public partial class UserControlDataListDetailBase : UserControl
    {
        #region [フィールド]

        /// <summary>列幅情報ファイル名（派生クラスが設定）</summary>
        protected string COLUMNSETTING_FILENAME = "GridSettingBase.xml";

        /// <summary>
        /// Source of the NUMBER1 rows, set only through CipherD; ListupData dereferences it without
        /// a null check, so it must be set first, and its Modified flag is raised when the user
        /// edits a date or memo.
        /// </summary>
        private CipherDataManager cipherD;
        /// <summary>
        /// Optional; CheckInputData skips its message when this is null.
        /// </summary>
        private MessageManager messageMan;
        /// <summary>
        /// Kept because MultiSelect has no getter; Init re-applies it through the setter.
        /// </summary>
        private bool multiSelect = false;
        /// <summary>
        /// Set only by the second constructor; when true, Init shows the normally hidden Key
        /// column.
        /// </summary>
        private bool debug = false;
        // 一覧に追加したデータソースの行と元の行
        private List<KeyValuePair<UltraDataRow, DataRow>> listRows = new List<KeyValuePair<UltraDataRow, DataRow>>();
        // 一覧作成中（変更扱いにしない）
        private bool isListup = false;

        /// <summary>削除画面で使用しているか</summary>
        public bool isDelete = false;

        #endregion

        #region [コンストラクタ]

        /// <summary>
        /// debug stays false here, so Key stays hidden unless Init is passed true.
        /// </summary>
        public UserControlDataListDetailBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Storing debug_ after InitializeComponent is enough because the flag is read only in
        /// Init.
        /// </summary>
        public UserControlDataListDetailBase( bool debug_ )
        {
            InitializeComponent();
            this.debug = debug_;
        }

        #endregion

        #region [プロパティ]

        /// <summary>表示するマイナンバーデータ</summary>
        public CipherDataManager CipherD
        {
            set { this.cipherD = value; }
        }

        /// <summary>メッセージ</summary>
        public MessageManager MessageMan
        {
            set { this.messageMan = value; }
        }

        /// <summary>複数行の選択を許すか</summary>
        public bool MultiSelect
        {
            set
            {
                this.multiSelect = value;
                this.ultraGridDataList.DisplayLayout.Override.SelectTypeRow = value ? SelectType.Extended : SelectType.Single;
            }
        }

        /// <summary>列幅情報ファイルのフルパス</summary>
        private string ColumnSettingFile
        {
            // Resolved on every call, so a subclass that changes COLUMNSETTING_FILENAME in its
            // constructor gets its own file, e.g. GridSettingDebug.xml in the startup folder.
            get { return Path.Combine( Application.StartupPath, COLUMNSETTING_FILENAME ); }
        }

        #endregion

        #region [メソッド]

        /// <summary>
        /// 列幅情報の読み込み
        /// </summary>
        public void LoadColumnSetting()
        {
            try
            {
                // Any exception from loading is swallowed, and the grid then keeps its designer
                // layout.
                DataListColumnSettings.LoadGridLayout( this.ultraGridDataList, this.ColumnSettingFile );
                // チェック列は削除画面だけで表示する（確認画面で保存した表示は使わない）
                var columns = this.ultraGridDataList.DisplayLayout.Bands[0].Columns;
                if ( columns.Exists( "Check" ) )
                {
                    columns["Check"].Hidden = !this.isDelete;
                }
            }
            catch ( Exception )
            {
            }
        }

        /// <summary>
        /// 列幅情報の保存
        /// </summary>
        public void SaveColumnSetting()
        {
            try
            {
                // Errors while saving are swallowed; the layout is then simply not persisted.
                DataListColumnSettings.SaveGridLayout( this.ultraGridDataList, this.ColumnSettingFile );
            }
            catch ( Exception )
            {
            }
        }

        /// <summary>
        /// 全税目の列幅情報を初期化する
        /// </summary>
        public static void SettingReset()
        {
            foreach ( var name in Program.GRIDSETTING_DETAIL )
            {
                // Each file is emptied rather than deleted; a name X gives GridSettingX.xml, the
                // same pattern the subclasses use for COLUMNSETTING_FILENAME.
                File.WriteAllText( Path.Combine( Application.StartupPath, "GridSetting" + name + ".xml" ), string.Empty );
            }
        }

        /// <summary>
        /// マイナンバーデータから一覧を作成する
        /// </summary>
        public virtual void ListupData()
        {
            // Stays set for the whole rebuild, including the Check_Change call, so cell writes
            // made here do not mark the data modified; the finally clears it even if a row throws.
            this.isListup = true;
            try
            {
                // Both lists are cleared together so listRows holds pairs only for the rows now in
                // the grid.
                this.ultraDataSource1.Rows.Clear();
                this.listRows.Clear();

                // Each row of NUMBER1 becomes one grid row, in table order.
                var table = this.cipherD.T.Tables["NUMBER1"];
                foreach ( DataRow row in table.Rows )
                {
                    var ultraRow = this.ultraDataSource1.Rows.Add();
                    ultraRow["Key"] = row["mynumber_id"].ToString();
                    // delete_date and memo are optional: a table without them shows blanks, and
                    // SaveDataTable then skips writing them back.
                    ultraRow["DeleteDate"] = table.Columns.Contains( "delete_date" ) ? row["delete_date"].ToString() : "";
                    ultraRow["Memo"] = table.Columns.Contains( "memo" ) ? row["memo"].ToString() : "";
                    if ( this.ultraGridDataList.DisplayLayout.Bands[0].Columns.Exists( "Check" ) )
                    {
                        // Every row starts unchecked.
                        ultraRow["Check"] = false;
                    }
                    // Runs after the base cells are filled, so an override can overwrite them.
                    this.ListupDataSub( ultraRow, row, table );
                    this.listRows.Add( new KeyValuePair<UltraDataRow, DataRow>( ultraRow, row ) );
                }

                this.AfterListupData();
                // Applies the current due-date filter to the fresh rows and clears all checks.
                this.Check_Change( this, EventArgs.Empty );
            }
            finally
            {
                this.isListup = false;
            }
        }

        /// <summary>
        /// 一覧で編集した削除予定日・メモをマイナンバーデータに書き戻す
        /// </summary>
        public void SaveDataTable()
        {
            // Works from listRows rather than the grid rows, so sorting or hiding grid rows cannot
            // change which DataRow receives which values.
            foreach ( var pair in this.listRows )
            {
                var row = pair.Value;
                // 削除済みの行は書き戻さない
                if ( row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached )
                {
                    continue;
                }
                if ( row.Table.Columns.Contains( "delete_date" ) )
                {
                    // Written as a string whether or not it changed; a blank cell writes an empty
                    // string.
                    row["delete_date"] = pair.Key["DeleteDate"].ToString();
                }
                if ( row.Table.Columns.Contains( "memo" ) )
                {
                    row["memo"] = pair.Key["Memo"].ToString();
                }
            }
        }

        /// <summary>
        /// 入力チェック（存在しない日付はクリアする）
        /// </summary>
        public bool CheckInputData()
        {
            // Commits a cell still in edit mode, so the text typed into it is what gets checked.
            this.ultraGridDataList.UpdateData();

            var ret = true;
            foreach ( var row in this.ultraGridDataList.Rows )
            {
                var value = row.GetCellValue( "DeleteDate" ).ToString().Trim();
                DateTime date;
                // Blank dates pass; a non-blank value that does not parse, such as "abc", is
                // cleared, the message is shown once for each such row, and the method returns
                // false.
                if ( value != "" && !DateTime.TryParse( value, out date ) )
                {
                    if ( this.messageMan != null )
                    {
                        this.messageMan.MessageShow( "N68" );
                    }
                    row.Cells["DeleteDate"].Value = "";
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// チェックされた行の mynumber_id
        /// </summary>
        public List<string> GetSelectData()
        {
            var ret = new List<string>();
            // Without a Check column nothing can be selected, so an empty list is returned.
            if ( !this.ultraGridDataList.DisplayLayout.Bands[0].Columns.Exists( "Check" ) )
            {
                return ret;
            }
            foreach ( var row in this.ultraGridDataList.Rows )
            {
                var v = row.Cells["Check"].Value;
                // Cells holding null or DBNull count as unchecked; hidden rows are included when
                // they are checked.
                if ( v is bool && (bool)v )
                {
                    ret.Add( row.GetCellValue( "Key" ).ToString() );
                }
            }
            return ret;
        }

        /// <summary>
        /// 一覧の初期設定（派生クラスの Load から呼ぶ）
        /// </summary>
        /// <param name="showAllColumns_">true : 隠し列も表示する（デバッグ用）</param>
        protected void Init( bool showAllColumns_ )
        {
            // Expects Key, DeleteDate and Memo in band 0; the column indexer throws if one is
            // missing.
            var columns = this.ultraGridDataList.DisplayLayout.Bands[0].Columns;
            // Key is shown when the caller asks for all columns or the control was built in debug
            // mode.
            columns["Key"].Hidden = !( showAllColumns_ || this.debug );
            columns["DeleteDate"].Header.Caption = "削除予定日";
            columns["DeleteDate"].CellActivation = Activation.AllowEdit;
            columns["Memo"].Header.Caption = "メモ";
            columns["Memo"].CellActivation = Activation.AllowEdit;
            if ( columns.Exists( "Check" ) )
            {
                columns["Check"].Hidden = !this.isDelete;
            }

            // 削除画面だけチェックボタンを表示
            this.buttonAllCheck.Visible = this.isDelete;
            this.buttonAllCheckOFF.Visible = this.isDelete;
            // Re-runs the setter with the stored value so SelectTypeRow matches multiSelect after
            // Init.
            this.MultiSelect = this.multiSelect;
        }

        /// <summary>
        /// 表示条件の変更（削除予定日が到来している者のみ）
        /// </summary>
        protected virtual void Check_Change( object sender, EventArgs e )
        {
            try
            {
                // Formats the current time as year-month-day text and parses it back, giving
                // today's date at midnight; a parse failure lands in the empty catch and the rows
                // are left as they were.
                var deleteLimit = DateTime.Parse( DateTime.Now.ToString( "yyyy年MM月dd日" ) );
                var hasCheck = this.ultraGridDataList.DisplayLayout.Bands[0].Columns.Exists( "Check" );
                foreach ( var row in this.ultraGridDataList.Rows )
                {
                    // MinValue marks a blank or unreadable date.
                    var deleteDate = DateTime.MinValue;
                    if ( !String.IsNullOrEmpty( row.GetCellValue( "DeleteDate" ).ToString() ) )
                    {
                        // A date that cannot be read is treated like a blank one.
                        DateTime.TryParse( row.GetCellValue( "DeleteDate" ).ToString(), out deleteDate );
                    }
                    // With the box checked, a row is hidden when its date is later than today or
                    // missing, so today's date or an earlier one stays visible; with it unchecked,
                    // every row is shown.
                    row.Hidden = this.checkBox1.Checked && ( deleteLimit.CompareTo( deleteDate ) < 0 || deleteDate == DateTime.MinValue );
                    if ( hasCheck )
                    {
                        // Checks are cleared on every filter change, visible rows or not.
                        row.Cells["Check"].Value = false;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 税目ごとの列の設定
        /// </summary>
        protected virtual void ListupDataSub( UltraDataRow ultraRow_, DataRow row_, DataTable table_ )
        {
        }

        /// <summary>
        /// 一覧作成後の処理
        /// </summary>
        protected virtual void AfterListupData()
        {
        }

        /// <summary>
        /// 親行のチェック変更時の処理
        /// </summary>
        protected virtual void CheckChangeSub( UltraGridRow row_ )
        {
        }

        #endregion

        #region [イベントハンドラ]

        private void ultraGridDataList_AfterCellUpdate( object sender, CellEventArgs e )
        {
            // Updates made while listing are ignored, so loading never marks the data modified.
            if ( this.isListup || e.Cell == null )
            {
                return;
            }
            switch ( e.Cell.Column.Key )
            {
                case "DeleteDate":
                case "Memo":
                    // 編集されたら保存可能にする
                    if ( this.cipherD != null && !this.cipherD.Modified )
                    {
                        this.cipherD.Modified = true;
                    }
                    break;
                case "Check":
                    // 親行（ParentKey が空）のチェックは子行に反映
                    if ( !e.Cell.Row.Cells.Exists( "ParentKey" ) || e.Cell.Row.Cells["ParentKey"].Value.ToString() == "" )
                    {
                        this.CheckChangeSub( e.Cell.Row );
                    }
                    break;
            }
        }

        private void checkBox1_CheckedChanged( object sender, EventArgs e )
        {
            this.Check_Change( sender, e );
        }

        private void buttonAllCheck_Click( object sender, EventArgs e )
        {
            this.AllCheck( true );
        }

        private void buttonAllCheckOFF_Click( object sender, EventArgs e )
        {
            this.AllCheck( false );
        }

        /// <summary>
        /// 表示されている全ての行のチェックを設定する
        /// </summary>
        private void AllCheck( bool check_ )
        {
            if ( !this.ultraGridDataList.DisplayLayout.Bands[0].Columns.Exists( "Check" ) )
            {
                return;
            }
            foreach ( var row in this.ultraGridDataList.Rows )
            {
                // Only visible rows change, so rows hidden by the due-date filter keep their
                // current check.
                if ( !row.Hidden )
                {
                    row.Cells["Check"].Value = check_;
                }
            }
        }

        #endregion
    }
}
