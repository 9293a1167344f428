/*
 * Shows search results for the log in a list view, and can switch in place to a detail view of one
 * row and back again. Both views are docked into panel2. The list control stays alive for the life
 * of the form and is only hidden, while a new detail control is built each time detail mode is
 * entered. camelType records which view is showing (0 list, 1 detail). It decides what the back
 * and cancel buttons do, which help topic opens and how Tab moves focus. In detail mode, the list
 * control's camelRowIndex is the cursor for next and previous. It is kept in step by the list's
 * row events and read back through SetActiveRow and GetUltraGridRow.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace Hand.Fendevio.MynumberAdminTool
{
    public class FormMyNumberLogItiran : FormBase
    {
        /// <summary>
        /// The column settings file sits next to the executable. SettingReset empties it, and the
        /// list control's SaveColumnSetting is called when the form closes.
        /// </summary>
        private static string COLUMNSETTING_FILENAME = System.IO.Path.Combine(Application.StartupPath, "GridSettingLog.xml");
        /// <summary>
        /// Passed on to the list control and to every child dialog, and applied to the form's own
        /// tooltips in FirstSetting.
        /// </summary>
        private bool IsToolTipShow = false;
        /// <summary>
        /// Created only by the parameterized constructors. In detail mode it is hidden, not
        /// disposed, so its rows and current index survive the switch back to the list.
        /// </summary>
        private UserControl_Itiran camelUserControl_Itiran = null;
        /// <summary>
        /// Null while the list is shown. ShowControl creates it on each entry to detail mode and
        /// disposes it on the way back.
        /// </summary>
        private UserControl_Detail camelUserControl_Detail = null;
        /// <summary>
        /// 0 means the list is shown and 1 means the detail view is shown. Only ShowControl assigns
        /// it, and the Tab, back, cancel and help handlers all branch on it.
        /// </summary>
        private int camelType = 0;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSettingTitle;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton buttonHelp;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonBack;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraButton btnDetail;
        private Infragistics.Win.Misc.UltraButton btnShowSet;
        private Infragistics.Win.Misc.UltraButton btnCSV;
        private Infragistics.Win.Misc.UltraButton buttonBefore;

        /// <summary>
        ///    デザイン画面からの呼出をするため、nullによるコンストラクタを追加
        /// </summary>
        public FormMyNumberLogItiran()
        {
            InitializeComponent();
        }

        /// <summary>
        ///     コンストラクタ(ToolTip明示指定有)
        /// </summary>
        /// <param name="st_">開始日</param>
        /// <param name="et_">終了日</param>
        /// <param name="JigyosyaName_">事業者名</param>
        /// <param name="UserName_">作業者名</param>
        /// <param name="ToolTipShow_">ToolTipを表示するか</param>
        public FormMyNumberLogItiran(DateTime st_, DateTime et_, string JigyosyaName_, string UserName_, bool ToolTipShow_)
        {
            InitializeComponent();
            IsToolTipShow = ToolTipShow_;
            // Handing the search criteria to the list control is all that is needed here. The form
            // itself does not query data; it only reacts to the control's row events.
            camelUserControl_Itiran = new UserControl_Itiran(st_, et_, JigyosyaName_, UserName_, ToolTipShow_);
            camelUserControl_Itiran.DoubleClickRow += new UserControl_Itiran.Event_DoubleClickRow(camelUserControl_Itiran_DoubleClickRow);
            camelUserControl_Itiran.BeforeRowActivate += new UserControl_Itiran.Event_BeforeRowActivate(camelUserControl_Itiran_BeforeRowActivate);
            // The grid and the list's paging buttons belong to the user control. Hooking their
            // PreviewKeyDown lets the form move Tab focus across into its own bottom buttons.
            camelUserControl_Itiran.ultraGrid1.PreviewKeyDown += new PreviewKeyDownEventHandler(this.ultraGrid1_PreviewKeyDown);
            camelUserControl_Itiran.btnAfter.PreviewKeyDown += new PreviewKeyDownEventHandler(this.onPreviewKeyDown);
            camelUserControl_Itiran.btnBefore.PreviewKeyDown += new PreviewKeyDownEventHandler(this.onPreviewKeyDown);

            //コントロールの配置
            camelUserControl_Itiran.Parent = this.panel2;
            camelUserControl_Itiran.Dock = DockStyle.Fill;
            camelUserControl_Itiran.Show();

            //閉じたイベントに一覧画面のデータ退避処理を追加
            this.FormClosed += new FormClosedEventHandler(FormMyNumberLogItiran_FormClosed);
            this.buttonHelp.Click += new EventHandler(buttonHelp_Click);

            // All of the form's buttons share one handler, which tells them apart by the control's
            // Name string. Renaming a button in the designer therefore silently drops its Tab
            // rule.
            this.btnShowSet.PreviewKeyDown += new PreviewKeyDownEventHandler(this.onPreviewKeyDown);
            this.buttonHelp.PreviewKeyDown += new PreviewKeyDownEventHandler(this.onPreviewKeyDown);
            this.buttonCancel.PreviewKeyDown += new PreviewKeyDownEventHandler(this.onPreviewKeyDown);
            this.buttonBack.PreviewKeyDown += new PreviewKeyDownEventHandler(this.onPreviewKeyDown);
            this.buttonBefore.PreviewKeyDown += new PreviewKeyDownEventHandler(this.onPreviewKeyDown);
        }

        /// <summary>
        /// ウィンドウプロシージャ
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == Win32API.WM_SYSCOMMAND)
            {
                // The low four bits of wParam for WM_SYSCOMMAND are used by the system, so they
                // are masked off before comparing with SC_CLOSE.
                if ((m.WParam.ToInt64() & 0xFFF0) == Win32API.SC_CLOSE)
                {
                    //閉じるをクリックだけ起こしてcancelイベントをキャンセルする為の処理
                    buttonCancel_Click(null, null);
                    // Returning without calling base.WndProc swallows the close command. The
                    // title-bar close then acts exactly like the cancel button: in detail mode it
                    // goes back to the list instead of closing the form.
                    return;
                }
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Each case moves focus by hand and sets IsInputKey, so the key counts as an input key for
        /// the focused control. The order skips disabled or hidden buttons by choosing the next
        /// enabled candidate with chained conditionals.
        /// </summary>
        private void onPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch ((sender as Control).Name)
            {
                case "btnAfter":
                    if (e.KeyCode == Keys.Tab)
                    {
                        if (e.Shift)
                        {
                            // Shift+Tab from the list's next-page button goes to its previous-page
                            // button if that is enabled; on the first page it goes straight to
                            // help.
                            Control control = camelUserControl_Itiran.btnBefore.Enabled ? camelUserControl_Itiran.btnBefore : buttonHelp;
                            control.Focus();
                        }
                        else
                        {
                            btnShowSet.Focus();
                        }
                        e.IsInputKey = true;
                    }
                    break;

                case "btnBefore":
                    if (e.KeyCode == Keys.Tab)
                    {
                        if (!e.Shift)
                        {
                            Control control = camelUserControl_Itiran.btnAfter.Enabled ? camelUserControl_Itiran.btnAfter : btnShowSet;
                            control.Focus();
                        }
                        else
                        {
                            buttonHelp.Focus();
                        }
                        e.IsInputKey = true;
                    }
                    break;

                case "btnShowSet":
                    if (e.KeyCode == Keys.Tab && e.Shift)
                    {
                        // Shift+Tab from btnShowSet goes to next-page, else to previous-page, else
                        // to help. For example, with a single page both paging buttons are
                        // disabled and focus lands on help.
                        Control control = camelUserControl_Itiran.btnAfter.Enabled ? camelUserControl_Itiran.btnAfter : camelUserControl_Itiran.btnBefore.Enabled ? camelUserControl_Itiran.btnBefore : buttonHelp;
                        control.Focus();
                        e.IsInputKey = true;
                    }
                    break;

                case "buttonBefore":
                    // buttonBefore is visible only in detail mode, so its rule applies only when
                    // camelType is 1.
                    if (camelType == 1)
                    {
                        if (e.KeyCode == Keys.Tab)
                        {
                            if (!e.Shift)
                            {
                                Control control = buttonBack.Enabled ? buttonBack : buttonCancel;
                                control.Focus();
                            }
                            else
                            {
                                buttonHelp.Focus();
                            }
                            e.IsInputKey = true;
                        }
                    }
                    break;

                case "buttonHelp":
                    if (camelType == 0)
                    {
                        if (e.KeyCode == Keys.Tab && !e.Shift)
                        {
                            // In list mode, forward Tab from help goes to the first enabled paging
                            // button, and to btnShowSet when neither is enabled.
                            Control control = camelUserControl_Itiran.btnBefore.Enabled ? camelUserControl_Itiran.btnBefore : camelUserControl_Itiran.btnAfter.Enabled ? camelUserControl_Itiran.btnAfter : btnShowSet;
                            control.Focus();
                            e.IsInputKey = true;
                        }
                    }
                    else if (camelType == 1)
                    {
                        if (e.KeyCode == Keys.Tab)
                        {
                            if (!e.Shift)
                            {
                                // In detail mode, forward Tab from help goes to previous-log, then
                                // next-log, then cancel, whichever is enabled first. Shift+Tab
                                // wraps back to cancel.
                                Control control = buttonBefore.Enabled ? buttonBefore : buttonBack.Enabled ? buttonBack : buttonCancel;
                                control.Focus();
                            }
                            else
                            {
                                buttonCancel.Focus();
                            }
                            e.IsInputKey = true;
                        }
                    }
                    break;

                case "buttonCancel":
                    // Forward Tab from cancel in detail mode wraps around to help, closing the
                    // loop that the help case opens.
                    if (e.KeyCode == Keys.Tab && camelType == 1 && !e.Shift)
                    {
                        buttonHelp.Focus();
                        e.IsInputKey = true;
                    }
                    break;

                case "buttonBack":
                    if (e.KeyCode == Keys.Tab && camelType == 1 && e.Shift)
                    {
                        // On the first row previous-log is disabled, so Shift+Tab from next-log
                        // skips to help.
                        Control control = buttonBefore.Enabled ? buttonBefore : buttonHelp;
                        control.Focus();
                        e.IsInputKey = true;
                    }
                    break;

                default:
                    break;
            }

        }

        /// <summary>
        /// Tab inside the grid leaves the grid: forward goes to btnShowSet and backward goes to
        /// help.
        /// </summary>
        private void ultraGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if(e.KeyCode == Keys.Tab)
            {
                if (e.Shift)
                {
                    buttonHelp.Focus();
                }
                else
                {
                    btnShowSet.Focus();
                }
                e.IsInputKey = true;
            }
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // Passing camelType lets the help opened from the list view differ from the help
            // opened from the detail view.
            MgmtHelp.HelpMain(this.Name, camelType);
        }

        private void camelUserControl_Itiran_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // The index is stored before switching, so that next and previous in the detail view
            // step from the row that was double-clicked.
            camelUserControl_Itiran.camelRowIndex = e.Row.Index; 
            ShowControl(1, e.Row);
        }

        private void camelUserControl_Itiran_BeforeRowActivate(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            // Keeps camelRowIndex equal to the activated row, so btnDetail and detail navigation
            // start from the row the user selected.
            camelUserControl_Itiran.camelRowIndex = e.Row.Index; 
        }

        /// <summary>
        ///     コンストラクタ(ToolTip明示指定有)
        /// </summary>
        /// <param name="st_">開始時間</param>
        /// <param name="et_">終了時間</param>
        /// <param name="JigyosyaName_">事業者名</param>
        /// <param name="UserName_">作業者名</param>
        /// <param name="ToolTipShow_">ToolTipを表示するか</param>
        /// <param name="ts_">経過時間</param>
        public FormMyNumberLogItiran(DateTime st_, DateTime et_, string JigyosyaName_, string UserName_, bool ToolTipShow_, TimeSpan ts_)
        {
            InitializeComponent();
            IsToolTipShow = ToolTipShow_;
            // Same wiring as the other parameterized constructor, except that the elapsed search
            // time ts_ is also handed to the list control.
            camelUserControl_Itiran = new UserControl_Itiran(st_, et_, JigyosyaName_, UserName_, ToolTipShow_, ts_);
            camelUserControl_Itiran.DoubleClickRow += new UserControl_Itiran.Event_DoubleClickRow(camelUserControl_Itiran_DoubleClickRow);
            camelUserControl_Itiran.BeforeRowActivate += new UserControl_Itiran.Event_BeforeRowActivate(camelUserControl_Itiran_BeforeRowActivate);
            camelUserControl_Itiran.ultraGrid1.PreviewKeyDown += new PreviewKeyDownEventHandler(this.ultraGrid1_PreviewKeyDown);
            camelUserControl_Itiran.btnAfter.PreviewKeyDown += new PreviewKeyDownEventHandler(this.onPreviewKeyDown);
            camelUserControl_Itiran.btnBefore.PreviewKeyDown += new PreviewKeyDownEventHandler(this.onPreviewKeyDown);
            this.buttonHelp.Click += new EventHandler(buttonHelp_Click);
            this.btnShowSet.PreviewKeyDown += new PreviewKeyDownEventHandler(this.onPreviewKeyDown);
            this.buttonHelp.PreviewKeyDown += new PreviewKeyDownEventHandler(this.onPreviewKeyDown);
            this.buttonCancel.PreviewKeyDown += new PreviewKeyDownEventHandler(this.onPreviewKeyDown);
            this.buttonBack.PreviewKeyDown += new PreviewKeyDownEventHandler(this.onPreviewKeyDown);
            this.buttonBefore.PreviewKeyDown += new PreviewKeyDownEventHandler(this.onPreviewKeyDown);

            //コントロールの配置
            camelUserControl_Itiran.Parent = this.panel2;
            camelUserControl_Itiran.Dock = DockStyle.Fill;
            camelUserControl_Itiran.Show();

            //閉じたイベントに一覧画面のデータ退避処理を追加
            this.FormClosed += new FormClosedEventHandler(FormMyNumberLogItiran_FormClosed);
        }

        /// <summary>
        /// 一覧表示画面をクローズした際は、グリッド項目の設定を保存する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMyNumberLogItiran_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the list grid's column settings whichever way the form closes. Both
            // parameterized constructors attach this handler.
            camelUserControl_Itiran.SaveColumnSetting();
        }

        /// <summary>
        ///     ToolTip表示設定
        /// </summary>
        private void FirstSetting()
        {
            // The paging tooltips embed the page size. For example, if MAXROW is 100, the text
            // reads 前の100件を表示します.
            SetTooltip(camelUserControl_Itiran.btnBefore, "前の" + FendevioMyNumberLogSearch.MAXROW.ToString() + "件を表示します", "");
            SetTooltip(camelUserControl_Itiran.btnAfter, "次の" + FendevioMyNumberLogSearch.MAXROW.ToString() + "件を表示します", "");
            SetTooltip(btnCSV, "CSVファイルを出力します", "");
            SetTooltip(btnShowSet, "表示項目の設定画面を表示します", "");
            SetTooltip(btnDetail, "ログ詳細画面を表示します", "");
            SetTooltip(buttonBack, "ログの検索画面に戻ります", "");
            SetTooltip(buttonCancel, "画面を閉じます", "");
            SetTooltip(buttonHelp, "ヘルプを表示します", "");
            // Applied after every tooltip is registered, so one switch turns all of them on or
            // off.
            SetTooltipEnable(IsToolTipShow);
        }

        private void FormMyNumberLogItiran_Load(object sender, EventArgs e)
        {
            //検索結果一覧にデータを設定（引数のフラグにより前ボタン無効化の有無を設定）
            camelUserControl_Itiran.ShowPage(1, true);
            // Tooltips are set after ShowPage, so the paging buttons already hold the enabled
            // state page 1 gave them.
            FirstSetting();
        }

        private void btnShowSet_Click(object sender, EventArgs e)
        {
            // The dialog is seeded with the current visibility flags. The list applies the edited
            // flags only on OK, so cancelling leaves the grid unchanged.
            using (FormMyNumberLogDispSetting frm = new FormMyNumberLogDispSetting(IsToolTipShow))
            {
                frm.MessageMan = this.MessageMan;
                frm.IsDispItem = camelUserControl_Itiran.GetDispitem;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    camelUserControl_Itiran.DispSetting(frm.IsDispItem);
                }
            }
        }

        private void btnCSV_Click(object sender, EventArgs e)
        {
            // The CSV dialog shares this form's MessageMan and tooltip setting. It is disposed
            // when it closes.
            using (FormMyNumberLogCSV f = new FormMyNumberLogCSV(IsToolTipShow))
            {
                f.MessageMan = this.MessageMan;
                f.ShowDialog();
            }
        }
        private void btnDetail_Click(object sender, EventArgs e)
        {
            // Opens the detail view for the grid's current row. camelRowIndex was already set by
            // BeforeRowActivate.
            ShowControl(1, camelUserControl_Itiran.GetUltraGridRow);
        }

        /// <summary>
        ///     表示コントロールの切り替え
        /// </summary>
        /// <param name="Type_">(0:一覧 1:詳細)</param>
        /// <param name="ActiveRow_"></param>
        private void ShowControl(int Type_, Infragistics.Win.UltraWinGrid.UltraGridRow ActiveRow_)
        {
            // Layout stays suspended while buttons, titles and child controls are swapped. The
            // finally block resumes it even when the catch block swallows an exception and returns
            // early.
            try
            {
                this.SuspendLayout();
                // camelType and HELP_INDEX are both updated before the switch, so even an unknown
                // type value changes them.
                camelType = Type_;
                //ヘルプ画面用項目
                HELP_INDEX = Type_;

                switch (Type_)
                {
                    // List mode puts back the list toolbar. buttonBack returns to its 戻る meaning
                    // and closes the form with OK.
                    case 0: //一覧
                        btnShowSet.Visible = true;
                        btnCSV.Visible = true;
                        btnDetail.Visible = true;
                        btnDetail.Enabled = true;
                        buttonBack.Enabled = true;
                        //詳細情報
                        buttonBefore.Visible = false;
                        btnDetail.Visible = true;
                        buttonBack.Text = "戻る(&K)";
                        buttonCancel.Text = "閉じる(&C)";
                        ultraLabelSettingTitle.Text = "マイナンバーログ一覧";

                        //詳細情報破棄
                        camelUserControl_Detail.Dispose();
                        // Cleared after disposal so that detail mode always builds a fresh control
                        // from the chosen row.
                        camelUserControl_Detail = null;

                        //一覧情報を表示
                        camelUserControl_Itiran.Show();
                        break;

                    case 1: //詳細
                        btnShowSet.Visible = false;
                        btnCSV.Visible = false;
                        //一覧情報
                        buttonBefore.Visible = true;
                        btnDetail.Visible = false;
                        buttonBack.Text = "次のログ(&N)";
                        buttonCancel.Text = "戻る(&K)";
                        ultraLabelSettingTitle.Text = "ログ詳細";
                        camelUserControl_Itiran.Hide();

                        // A new detail control is built from the given row and docked over the
                        // hidden list.
                        camelUserControl_Detail = new UserControl_Detail(ActiveRow_);
                        camelUserControl_Detail.Parent = this.panel2;
                        camelUserControl_Detail.Dock = DockStyle.Fill;
                        camelUserControl_Detail.Show();

                        // Sets the initial enabled state of next and previous for the row just
                        // opened.
                        ButtonControl();
                        break;

                    default:
                        break;
                }
            }
            catch
            {
                return;
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            // In detail mode this button means "next log". ButtonControl disables it on the last
            // row, which keeps the incremented index inside the grid. For example, with 10 rows,
            // index 8 becomes 9 and the button is then disabled.
            if (camelType == 1)
            {
                //次の行を表示
                camelUserControl_Itiran.camelRowIndex++; 
                camelUserControl_Itiran.SetActiveRow(camelUserControl_Itiran.camelRowIndex);
                camelUserControl_Detail.DetailSetting(camelUserControl_Itiran.GetUltraGridRow);
                ButtonControl();
            }
            else
            {
                // In list mode the form closes with OK.
                DialogResult = DialogResult.OK;
                this.Close();
            }

        }

        /// <summary>
        ///     Netx/Before  Buttonの制御
        /// </summary>
        private void ButtonControl()
        {
            //ログ詳細の場合はindexで制御
            //一覧の場合は不使用
            if (camelType == 1)
            {
                // Previous is disabled only at index 0.
                buttonBefore.Enabled = camelUserControl_Itiran.camelRowIndex == 0 ? false : true;
                // Next is disabled once the index reaches the last row. For example, with a row
                // count of 5, index 4 gives 5 - 1 <= 4, so next is disabled. With no rows the
                // count minus 1 is -1, so next is also disabled.
                buttonBack.Enabled = camelUserControl_Itiran.GetUltraGridRowsCount - 1 <= camelUserControl_Itiran.camelRowIndex ? false : true;
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // In detail mode, cancel only returns to the list. DialogResult is reset to None
            // because a modal form closes when its DialogResult is anything else. Esc reaches this
            // handler too, since buttonCancel is the form's CancelButton.
            if (camelType == 1)
            {
                //戻るボタン操作(本処理は一覧に戻るのみ)
                DialogResult = DialogResult.None;
                ShowControl(0, null);
            }
            else
            {
                // In list mode the form closes with Cancel.
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void buttonBefore_Click(object sender, EventArgs e)
        {
            //前の行を表示
            camelUserControl_Itiran.camelRowIndex--;
            // buttonBefore is enabled only when the index is above 0, so the decrement never goes
            // below row 0. The detail control is then refilled from the newly activated row.
            camelUserControl_Itiran.SetActiveRow(camelUserControl_Itiran.camelRowIndex);
            camelUserControl_Detail.DetailSetting(camelUserControl_Itiran.GetUltraGridRow);
            ButtonControl();
        }

        /// <summary>
        /// 値リセット
        /// </summary>
        public static void SettingReset()
        {
            //設定ファイルをクリア
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(COLUMNSETTING_FILENAME, false))
            {
                // Opening with append set to false truncates the file, or creates it empty if it
                // is missing.
                sw.Write(string.Empty);
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which owns ultraDataSource1, before the
            // base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// buttonBefore starts hidden and sits next to btnDetail, because only one of the two is
        /// visible in each mode. buttonCancel is both the CancelButton and a Cancel-result button,
        /// which is why its click handler resets DialogResult in detail mode. The form cannot
        /// shrink below 990 by 522.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMyNumberLogItiran));
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.ultraLabelSettingTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonBefore = new Infragistics.Win.Misc.UltraButton();
            this.btnCSV = new Infragistics.Win.Misc.UltraButton();
            this.btnDetail = new Infragistics.Win.Misc.UltraButton();
            this.btnShowSet = new Infragistics.Win.Misc.UltraButton();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonBack = new Infragistics.Win.Misc.UltraButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabelSettingTitle
            // 
            appearance1.BackColor = System.Drawing.Color.Navy;
            appearance1.BackColor2 = System.Drawing.Color.MediumBlue;
            appearance1.BackGradientStyle = (Infragistics.Win.GradientStyle)25;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.SizeInPoints = 14F;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabelSettingTitle.Appearance = appearance1;
            this.ultraLabelSettingTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabelSettingTitle.Location = new System.Drawing.Point(0, 0);
            this.ultraLabelSettingTitle.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabelSettingTitle.Name = "ultraLabelSettingTitle";
            this.ultraLabelSettingTitle.Size = new System.Drawing.Size(1031, 40);
            this.ultraLabelSettingTitle.TabIndex = 0;
            this.ultraLabelSettingTitle.Text = "マイナンバーログ一覧";
            // 
            // ultraGroupBox1
            // 
            appearance2.BackColor = System.Drawing.Color.DarkGray;
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox1.Appearance = appearance2;
            this.ultraGroupBox1.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)7;
            this.ultraGroupBox1.Controls.Add(this.buttonBefore);
            this.ultraGroupBox1.Controls.Add(this.btnCSV);
            this.ultraGroupBox1.Controls.Add(this.btnDetail);
            this.ultraGroupBox1.Controls.Add(this.btnShowSet);
            this.ultraGroupBox1.Controls.Add(this.buttonHelp);
            this.ultraGroupBox1.Controls.Add(this.buttonCancel);
            this.ultraGroupBox1.Controls.Add(this.buttonBack);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 569);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(1031, 53);
            this.ultraGroupBox1.TabIndex = 1;
            this.ultraGroupBox1.UseAppStyling = false;
            // 
            // buttonBefore
            // 
            this.buttonBefore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.Image = "次へ.png";
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.buttonBefore.Appearance = appearance3;
            this.buttonBefore.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonBefore.Location = new System.Drawing.Point(666, 12);
            this.buttonBefore.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonBefore.Name = "buttonBefore";
            this.buttonBefore.Size = new System.Drawing.Size(105, 30);
            this.buttonBefore.TabIndex = 3;
            this.buttonBefore.Text = "前のログ(&B)";
            this.buttonBefore.Visible = false;
            this.buttonBefore.Click += new System.EventHandler(this.buttonBefore_Click);
            // 
            // btnCSV
            // 
            appearance4.Image = "次へ.png";
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.btnCSV.Appearance = appearance4;
            this.btnCSV.ImageSize = new System.Drawing.Size(24, 24);
            this.btnCSV.Location = new System.Drawing.Point(236, 12);
            this.btnCSV.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Size = new System.Drawing.Size(109, 30);
            this.btnCSV.TabIndex = 1;
            this.btnCSV.Text = "CSV出力(&O)";
            this.btnCSV.Click += new System.EventHandler(this.btnCSV_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.Image = "次へ.png";
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.btnDetail.Appearance = appearance5;
            this.btnDetail.ImageSize = new System.Drawing.Size(24, 24);
            this.btnDetail.Location = new System.Drawing.Point(650, 12);
            this.btnDetail.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(105, 30);
            this.btnDetail.TabIndex = 2;
            this.btnDetail.Text = "詳細表示(&D)";
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // btnShowSet
            // 
            appearance6.Image = "次へ.png";
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.btnShowSet.Appearance = appearance6;
            this.btnShowSet.ImageSize = new System.Drawing.Size(24, 24);
            this.btnShowSet.Location = new System.Drawing.Point(67, 12);
            this.btnShowSet.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnShowSet.Name = "btnShowSet";
            this.btnShowSet.Size = new System.Drawing.Size(152, 30);
            this.btnShowSet.TabIndex = 0;
            this.btnShowSet.Text = "表示項目の設定(&V)";
            this.btnShowSet.Click += new System.EventHandler(this.btnShowSet_Click);
            // 
            // buttonHelp
            // 
            appearance24.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance24.ImageBackground")));
            this.buttonHelp.Appearance = appearance24;
            this.buttonHelp.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)9;
            appearance25.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance25.ImageBackground")));
            this.buttonHelp.HotTrackAppearance = appearance25;
            this.buttonHelp.Location = new System.Drawing.Point(12, 10);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = ((System.Drawing.Image)(resources.GetObject("buttonHelp.ShapeImage")));
            this.buttonHelp.ShowFocusRect = false;
            this.buttonHelp.ShowOutline = false;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 6;
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(888, 12);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(105, 30);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "閉じる(&C)";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.Image = "次へ.png";
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.buttonBack.Appearance = appearance7;
            this.buttonBack.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonBack.Location = new System.Drawing.Point(777, 12);
            this.buttonBack.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(105, 30);
            this.buttonBack.TabIndex = 4;
            this.buttonBack.Text = "戻る(&K)";
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1031, 529);
            this.panel2.TabIndex = 5;
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.AllowAdd = false;
            this.ultraDataSource1.AllowDelete = false;
            this.ultraDataSource1.Band.Key = "バンド 0";
            // 
            // FormMyNumberLogItiran
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(1031, 622);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraLabelSettingTitle);
            this.MinimumSize = new System.Drawing.Size(990, 522);
            this.Name = "FormMyNumberLogItiran";
            this.Text = "ログの確認";
            this.Load += new System.EventHandler(this.FormMyNumberLogItiran_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
