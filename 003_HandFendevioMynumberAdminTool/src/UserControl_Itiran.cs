/*
 * Shows one page of log search results in an Infragistics grid and lets the caller page through
 * them. The constructor prints the search conditions, builds one grid column per entry of
 * FendevioMyNumberLogSearch.IsLogListItems plus a hidden key column, and then restores the saved
 * column layout from GridSettingLog.xml, so the columns exist before the layout is applied.
 * ShowPage writes the requested page into the static FendevioMyNumberLogSearch.CURPAGE and has
 * ShowLog fill the grid. The paging buttons read CURPAGE back to move one page. Grid double-click
 * and row-activation events are re-raised with this control as sender, and SaveColumnSetting
 * writes the layout back to the same file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.MynumberAdminTool
{
    /// <summary>
    /// マイナンバーログ一覧（FormMyNumberLogItiranの一覧部分）
    /// </summary>
    public partial class UserControl_Itiran : UserControl
    {
        /// <summary>
        /// Raised again from the grid's DoubleClickRow by ultraGrid1_DoubleClickRow, with the
        /// sender replaced by this control.
        /// </summary>
        public delegate void Event_DoubleClickRow(object sender, DoubleClickRowEventArgs e);
        public event Event_DoubleClickRow DoubleClickRow;
        /// <summary>
        /// Raised again from the grid's BeforeRowActivate in the same way, so a listener sees the
        /// row before it becomes active.
        /// </summary>
        public delegate void Event_BeforeRowActivate(object sender, RowEventArgs e);
        public event Event_BeforeRowActivate BeforeRowActivate;

        /// <summary>
        /// グリッド設定ファイル（FormMyNumberLogItiran.SettingResetが空にするファイルと同じ）
        /// </summary>
        private static string COLUMNSETTING_FILENAME = Path.Combine(Application.StartupPath, "GridSettingLog.xml");
        /// <summary>
        /// 一覧の並び順（ShowLogのORDER BYに渡す）
        /// </summary>
        private const string SORT_DEFAULT = "ProcDateTime ASC, UserName ASC, key ASC";
        /// <summary>
        /// Name of the hidden data and grid column that GridSetting adds last. It is not in
        /// IsLogListItems, so GetDispitem and DispSetting never see it.
        /// </summary>
        private const string KEY_COLUMN = "key";

        /// <summary>
        /// 現在の行位置（詳細画面の次へ・前へで使用）
        /// </summary>
        public int camelRowIndex = 0;
        /// <summary>
        /// 表示後の列幅調整済み
        /// </summary>
        private bool camelAutoSized = false;

        /// <summary>
        ///     コンストラクタ
        /// </summary>
        /// <param name="st_">開始日</param>
        /// <param name="et_">終了日</param>
        /// <param name="JigyosyaName_">事業者名</param>
        /// <param name="UserName_">作業者名</param>
        /// <param name="ToolTipShow_">ToolTipを表示するか</param>
        public UserControl_Itiran(DateTime st_, DateTime et_, string JigyosyaName_, string UserName_, bool ToolTipShow_)
        {
            InitializeComponent();

            //検索条件の表示
            lblKikanValue.Text = st_.ToString("yyyy/MM/dd") + " ～ " + et_.ToString("yyyy/MM/dd");
            lblUserValue.Text = UserName_;
            lblNameValue.Text = JigyosyaName_;
            // The button captions carry the page size; for example, a MAXROW of 100 gives "前の100件"
            // and "次の100件".
            btnBefore.Text = "前の" + FendevioMyNumberLogSearch.MAXROW.ToString() + "件";
            btnAfter.Text = "次の" + FendevioMyNumberLogSearch.MAXROW.ToString() + "件";

            //グリッドの列を作成して前回の表示項目を読込む
            GridSetting();
            // Must follow GridSetting, because the saved layout is loaded onto columns that
            // already exist. If the load throws, the defaults from GridSetting stay.
            LoadColumnSetting();

            this.ultraGrid1.DoubleClickRow += ultraGrid1_DoubleClickRow;
            this.ultraGrid1.BeforeRowActivate += ultraGrid1_BeforeRowActivate;
        }

        /// <summary>
        ///     コンストラクタ（経過時間表示有）
        /// </summary>
        /// <param name="ts_">経過時間</param>
        public UserControl_Itiran(DateTime st_, DateTime et_, string JigyosyaName_, string UserName_, bool ToolTipShow_, TimeSpan ts_)
            : this(st_, et_, JigyosyaName_, UserName_, ToolTipShow_)
        {
            // TotalSeconds is shown with one decimal, so 2.34 seconds becomes "2.3秒". Only this
            // constructor makes the two time labels visible.
            lblTimeValue.Text = string.Format("{0:0.0}秒", ts_.TotalSeconds);
            lblTime.Visible = true;
            lblTimeValue.Visible = true;
        }

        /// <summary>
        /// 一覧のキー列とログ項目の列を作成する
        /// </summary>
        private void GridSetting()
        {
            // Data columns for ultraDataSource1 and grid columns are collected in parallel under
            // the same key, GridDBValue, which ties each displayed column to its data column.
            List<object> dataColumns = new List<object>();
            List<object> gridColumns = new List<object>();

            foreach (FendevioMyNumberLogSearch.LogListItems item in FendevioMyNumberLogSearch.IsLogListItems)
            {
                dataColumns.Add(new UltraDataColumn(item.GridDBValue));

                UltraGridColumn column = new UltraGridColumn(item.GridDBValue);
                column.Header.Caption = item.DisplayValue;
                // The default order and visibility come from the item definitions, and
                // LoadColumnSetting may override both afterwards.
                column.Header.VisiblePosition = item.DefultVisiblePosition;
                column.CellActivation = Activation.NoEdit;
                column.Hidden = !item.Vislble;
                gridColumns.Add(column);
            }

            //キー列（非表示）は最後
            dataColumns.Add(new UltraDataColumn(KEY_COLUMN));
            UltraGridColumn keyColumn = new UltraGridColumn(KEY_COLUMN);
            keyColumn.Hidden = true;
            // A VisiblePosition equal to the item count places the key column after the item
            // columns' default positions.
            keyColumn.Header.VisiblePosition = FendevioMyNumberLogSearch.IsLogListItems.Count;
            gridColumns.Add(keyColumn);

            // The band layout is registered with BandsSerializer before the data source is bound.
            UltraGridBand band = new UltraGridBand("バンド 0", -1);
            band.Columns.AddRange(gridColumns.ToArray());
            this.ultraDataSource1.Band.Columns.AddRange(dataColumns.ToArray());
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band);
            this.ultraGrid1.DataSource = this.ultraDataSource1;
        }

        /// <summary>
        /// 指定ページの表示
        /// </summary>
        /// <param name="page_">ページ（1～）</param>
        /// <param name="disablePrevious_">前ボタンを無効にするか</param>
        public void ShowPage(int page_, bool disablePrevious_)
        {
            // CURPAGE is shared static state that btnBefore_Click and btnAfter_Click step from, so
            // it must match the page being shown.
            FendevioMyNumberLogSearch.CURPAGE = page_;
            FendevioMyNumberLogSearch.ShowLog(this.ultraGrid1, this.ultraDataSource1, page_, SORT_DEFAULT, true);
            // Each new page restarts at the first row the row cursor used by the next/previous
            // navigation.
            camelRowIndex = 0;

            // Previous is enabled only past page 1 and when the caller has not asked to block it.
            // Next is enabled only while the page is below the MAXPAGE left by ShowLog.
            btnBefore.Enabled = !disablePrevious_ && page_ > 1;
            btnAfter.Enabled = page_ < FendevioMyNumberLogSearch.MAXPAGE;

            // These are the row numbers covered by this page. For example, with MAXROW 100, page 3
            // and DATACOUNT 250, first is 201 and last is Math.Min(300, 250) = 250.
            long first = (page_ - 1) * FendevioMyNumberLogSearch.MAXROW + 1;
            long last = Math.Min(page_ * FendevioMyNumberLogSearch.MAXROW, FendevioMyNumberLogSearch.DATACOUNT);
            lblPage.Text = string.Format("{0} / {1} ページ　（全{2}件中 {3}～{4}件目）",
                page_, FendevioMyNumberLogSearch.MAXPAGE, FendevioMyNumberLogSearch.DATACOUNT, first, last);
        }

        /// <summary>
        /// 最初の表示時に列幅を表示行に合わせる（画面表示前のShowPageでは表示行がないため）
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Runs once. It returns early while the control is hidden or the grid has no rows,
            // leaving camelAutoSized false so a later visibility change can still size the
            // columns.
            if (camelAutoSized || !Visible || ultraGrid1.Rows.Count == 0) return;
            camelAutoSized = true;
            foreach (UltraGridColumn column in ultraGrid1.DisplayLayout.Bands[0].Columns)
            {
                // VisibleRows sizes each column to the rows currently drawn, which is why this
                // waits until the control is actually shown.
                column.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
            }
        }

        private void btnBefore_Click(object sender, EventArgs e)
        {
            // CURPAGE is cast to int because ShowPage takes an int page.
            ShowPage((int)FendevioMyNumberLogSearch.CURPAGE - 1, false);
            // When the new page disables this button, focus moves to the grid so it does not stay
            // on a disabled control.
            if (!btnBefore.Enabled) ultraGrid1.Focus();
        }

        private void btnAfter_Click(object sender, EventArgs e)
        {
            ShowPage((int)FendevioMyNumberLogSearch.CURPAGE + 1, false);
            if (!btnAfter.Enabled) ultraGrid1.Focus();
        }

        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // If there are no subscribers, the grid event is dropped.
            if (DoubleClickRow != null)
            {
                DoubleClickRow(this, e);
            }
        }

        private void ultraGrid1_BeforeRowActivate(object sender, RowEventArgs e)
        {
            if (BeforeRowActivate != null)
            {
                BeforeRowActivate(this, e);
            }
        }

        /// <summary>
        /// 指定行をアクティブにする
        /// </summary>
        public void SetActiveRow(int index_)
        {
            // An index outside the current page's rows is ignored.
            if (index_ < 0 || index_ >= ultraGrid1.Rows.Count) return;
            // Clearing the selection first leaves exactly one selected row, the one made active.
            ultraGrid1.Selected.Rows.Clear();
            ultraGrid1.Rows[index_].Activated = true;
            ultraGrid1.Rows[index_].Selected = true;
        }

        /// <summary>
        /// 現在行
        /// </summary>
        public UltraGridRow GetUltraGridRow
        {
            get
            {
                // The active row wins, and camelRowIndex is only the fallback. Null comes back
                // when neither gives a row, for example on an empty page.
                if (ultraGrid1.ActiveRow != null) return ultraGrid1.ActiveRow;
                if (camelRowIndex >= 0 && camelRowIndex < ultraGrid1.Rows.Count) return ultraGrid1.Rows[camelRowIndex];
                return null;
            }
        }

        /// <summary>
        /// 表示中ページの行数
        /// </summary>
        public int GetUltraGridRowsCount
        {
            get { return ultraGrid1.Rows.Count; }
        }

        /// <summary>
        /// 表示中の項目（DisplayValue）
        /// </summary>
        public List<string> GetDispitem
        {
            get
            {
                List<string> dispItem = new List<string>();
                foreach (FendevioMyNumberLogSearch.LogListItems item in FendevioMyNumberLogSearch.IsLogListItems)
                {
                    // Collects the DisplayValue of each item whose column is not hidden, in
                    // IsLogListItems order rather than on-screen column order.
                    if (!ultraGrid1.DisplayLayout.Bands[0].Columns[item.GridDBValue].Hidden) dispItem.Add(item.DisplayValue);
                }
                return dispItem;
            }
        }

        /// <summary>
        /// 表示項目の設定（DisplayValueの一覧にある項目のみ表示）
        /// </summary>
        public void DispSetting(List<string> dispItem_)
        {
            foreach (FendevioMyNumberLogSearch.LogListItems item in FendevioMyNumberLogSearch.IsLogListItems)
            {
                UltraGridColumn column = ultraGrid1.DisplayLayout.Bands[0].Columns[item.GridDBValue];
                // Columns are matched by DisplayValue, the same strings GetDispitem returns. An
                // empty list hides every item column, and the key column is never touched.
                column.Hidden = dispItem_.IndexOf(item.DisplayValue) < 0;
                if (!column.Hidden)
                {
                    // Only shown columns are resized to the visible rows.
                    column.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
                }
            }
        }

        /// <summary>
        /// 表示項目の保存
        /// </summary>
        public void SaveColumnSetting()
        {
            try
            {
                // Any exception is swallowed, so a failed write raises nothing to the caller.
                DataListColumnSettings.SaveGridLayout(ultraGrid1, COLUMNSETTING_FILENAME);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 表示項目の読込（ファイルがない、空、読めない場合は初期表示のまま）
        /// </summary>
        private void LoadColumnSetting()
        {
            try
            {
                // Any exception is swallowed here too, leaving the columns as GridSetting built
                // them.
                DataListColumnSettings.LoadGridLayout(ultraGrid1, COLUMNSETTING_FILENAME);
            }
            catch
            {
            }
        }
    }
}
