/*
 * Shows the data files of the configured data directory in a grid. The user can open one selected
 * file after a password dialog, or, when CanFileDelete is set, clean it up or delete files
 * outright. FormOpen_Load loads the config and creates the cipher manager that every later open
 * reuses, and FormOpen_Shown then points the list at the data directory and sets the starting
 * toolbar state. Toolbar clicks, the Escape and Delete keys, and Enter in the list all pass
 * through ultraToolbarsManager1_ToolClick. After most actions, Open is enabled only for exactly
 * one selected file and Delete for one or more. Whenever the list is reloaded, DeleteYoteiFillter
 * and then ReSelectData run in that order to hide deletion-due rows and select a row again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCipher;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.MynumberAdminTool
{
    /// <summary>
    /// The mode is chosen by CanFileDelete, which must be set before the form loads, because Load,
    /// BeforeLoadFormSetting and Shown all read it to size the form and show or hide the delete
    /// controls.
    /// </summary>
    public class FormOpenBase : FormBase
    {
        /// <summary>
        /// Signature of the callback that UltraSettingResetProc runs; a true result makes the form
        /// rebuild its size, columns, filters and list.
        /// </summary>
        public delegate bool InvokeUltraSettingReset();

        #region [フィールド]

        /// <summary>
        /// Assigned in FormOpen_Load; its Setting.DataDirectory is the folder the list shows, read
        /// again after options change or a file is opened.
        /// </summary>
        private MynumberConfigManager mynumberConfigManager;
        /// <summary>
        /// Created once in FormOpen_Load and reused for every open; DetailFormShowProc hands it to
        /// the password dialog and the detail form and clears it after each attempt.
        /// </summary>
        private CipherDataManager cipherDataManager;

        #endregion

        #region [プロパティ]
        // 選択されたファイル
        [Browsable( false )]
        public List<string> SelectDatas
        {
            get
            {
                // A pass-through to the list control; the toolbar rules treat a count of exactly
                // one as openable.
                return userControlDataList1.SelectDatas;
            }
        }
        /// <summary>
        /// ファイル削除可能か？
        /// </summary>
        [Category( "Lambda Original" )]
        public bool CanFileDelete
        {
            get
            {
                return this.canFileDelete;
            }

            set
            {
                this.canFileDelete = value;
            }
        }

        /// <summary>
        /// Set only by the bool constructor and used only when creating FormOpenDetail.
        /// </summary>
        protected bool isDebugMode;
        //インスタンスフィールド
        private bool canFileDelete;
        /// <summary>
        /// UltraSettingResetProc calls Invoke on this directly, so it must be assigned before a
        /// reset is requested from the options dialog; invoking a null delegate throws
        /// NullReferenceException.
        /// </summary>
        public InvokeUltraSettingReset UltraSettingReset;
        #endregion

        #region [メソッド]
        /// <summary>
        /// Looks the name up in the list control; nothing here keeps the result.
        /// </summary>
        public MynumberData GetMynumberData( string fileName_ ) { return this.userControlDataList1.GetMynumberData( fileName_ ); }
        #endregion

        #region [コンストラクタ]
        /// <summary>
        /// Both constructors wire the same handlers and tooltip state; the bool overload differs
        /// only in setting isDebugMode.
        /// </summary>
        public FormOpenBase()
        {
            InitializeComponent();
            // Replaces the designer's MultiSelect = true, so a single selection, which the open
            // path requires, is the normal case.
            userControlDataList1.MultiSelect = false; //複数選択禁止

            // Lets the column chooser popup close once it loses focus; see
            // ultraGridColumnChooser1_Leave.
            userControlDataList1.ultraGridColumnChooser1.Leave += new EventHandler( this.ultraGridColumnChooser1_Leave );

            // Button states are recomputed after any cell edit in the grid.
            userControlDataList1.ultraGridDataList.AfterCellUpdate += new CellEventHandler( this.ultraGridDataList_AfterCellUpdate );
            // Applies the saved tooltip preference before the form is first shown.
            this.SetTooltipEnabled();
        }

        public FormOpenBase( bool DebugMode_ )
        {
            InitializeComponent();
            this.isDebugMode = DebugMode_;
            userControlDataList1.MultiSelect = false; //複数選択禁止

            userControlDataList1.ultraGridColumnChooser1.Leave += new EventHandler( this.ultraGridColumnChooser1_Leave );

            userControlDataList1.ultraGridDataList.AfterCellUpdate += new CellEventHandler( this.ultraGridDataList_AfterCellUpdate );
            this.SetTooltipEnabled();
        }
        #endregion

        #region [イベントハンドラ]
        private void ultraGridDataList_AfterCellUpdate( object sender, CellEventArgs e )
        {
            // Open needs exactly one selected file and Delete at least one; e.g. 0 selected
            // disables both, 3 selected enables only Delete. The same pair of rules is reapplied
            // after most actions in this form.
            this.ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = this.userControlDataList1.SelectDatas.Count == 1;
            this.ultraToolbarsManager1.Tools["Delete"].SharedProps.Enabled = this.userControlDataList1.SelectDatas.Count > 0;
        }

        /// <summary>
        /// 列表示フォーカスが失われたら表示を消す
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraGridColumnChooser1_Leave( object sender, EventArgs e )
        {
            // While the chooser still reports focus the popup stays open; it closes only once
            // focus has really left.
            if ( this.userControlDataList1.ultraGridColumnChooser1.Focused )
            {
                return;
            }
            this.ultraPopupControlContainer1.Close();
        }

        /// <summary>
        /// Delete mode uses an explicit 770x469 minimum, the same as the designer's MinimumSize;
        /// view mode uses the parameterless Utility overload.
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();
            //最小サイズ
            if ( this.CanFileDelete )
            {
                Utility.FormMinimumSizeChange( this, new Size( 770, 469 ) );
            }
            else
            {
                Utility.FormMinimumSizeChange( this );
            }
            Utility.FormSizeChange( this );
        }
        #endregion


        /// <summary>
        /// Any exception during setup is swallowed, which can leave the form partly set up;
        /// FormOpen_Shown, DetailFormShowProc and other handlers read mynumberConfigManager and
        /// cipherDataManager and rely on this method having assigned them.
        /// </summary>
        private void FormOpen_Load( object sender, EventArgs e )
        {
            try
            {
                this.mynumberConfigManager = MynumberConfigManager.GetInstance();
                this.mynumberConfigManager.Load();
                this.cipherDataManager = new CipherDataManager();
                this.cipherDataManager.IsKanriTool = true;

                // The deletion-due filter checkbox is offered only in delete mode.
                this.checkBox1.Visible = CanFileDelete;

                // Toolbar initialisation and layout are suspended so the steps below apply in one
                // pass; the finally block resumes them even if a step throws.
                this.ultraToolbarsManager1.BeginInit();
                this.Form1_Fill_Panel.SuspendLayout();
                this.SuspendLayout();
                try
                {
                    var dpix = Utility.GetDpiX( Handle );
                    // Scales the filter combo width by the screen DPI relative to 96; e.g. the
                    // designer width 150 at 144 DPI becomes 150 * 144 / 96 = 225.
                    this.ultraToolbarsManager1.Tools["フィルタ選択"].SharedProps.Width = (int)(this.ultraToolbarsManager1.Tools["フィルタ選択"].SharedProps.Width * dpix / 96);

                    // 列設定の初期化
                    this.userControlDataList1.dataListColumnSettings1.Initialize();

                    //プロパティパネル表示
                    this.userControlDataList1.PropertyPanelVisible = true;
                    // 列幅情報の読み込み
                    this.userControlDataList1.LoadColumnSetting();

                    // フィルタ追加
                    this.AddFilterItems();

                    // フィルタコンボ設定
                    this.FilterComboSet();

                }
                finally
                {
                    this.ultraToolbarsManager1.EndInit();
                    this.Form1_Fill_Panel.ResumeLayout( false );
                    this.ResumeLayout( false );
                }
            }
            catch ( Exception )
            {
            }

            this.Refresh();
            if ( !this.DesignMode )
            {
                // Changing the height by one pixel outside design mode forces a resize of the
                // docked areas; Shown does the same, so the form ends two pixels taller than its
                // size before Load.
                this.Height++;
            }
        }


        // フィルタアイテムの追加
        private void AddFilterItems()
        {
            // Clearing first means the system filter always holds exactly one item keyed "Base",
            // however often this runs.
            this.userControlDataList1.SystemFilter.FilterItems.Clear();
            var f = new FilterItem();
            f.Caption = "Base";
            f.Key = "Base";
            this.userControlDataList1.SystemFilter.FilterItems.Add( f );
        }


        /// <summary>
        /// Runs after Load: assigns the list's directory, which loads its files, and sets the
        /// starting toolbar state for the current mode.
        /// </summary>
        private void FormOpen_Shown( object sender, EventArgs e )
        {
            try
            {
                this.ultraToolbarsManager1.BeginInit();
                this.Form1_Fill_Panel.SuspendLayout();
                this.SuspendLayout();
                try
                {
                    this.userControlDataList1.CurrentDirectory = this.mynumberConfigManager.Setting.DataDirectory;
                    // In delete mode Open starts disabled; in view mode it is enabled if the
                    // freshly loaded list already has a selection. Delete is visible only in
                    // delete mode and starts disabled until a selection change recomputes it.
                    this.ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = !this.canFileDelete && this.userControlDataList1.SelectDatas.Count > 0;  // 削除だけのボタンのときはデフォルトを削除ボタンだけに
                    this.ultraToolbarsManager1.Tools["Delete"].SharedProps.Visible = this.canFileDelete; // 削除だけのボタン
                    this.ultraToolbarsManager1.Tools["Delete"].SharedProps.Enabled = false;

                    // チェックボックスがあるデータリスト画面のとき表示
                    this.ultraToolbarsManager1.Tools["全てチェックON"].SharedProps.Visible = this.userControlDataList1.Check.IsUse;
                    // The three check menu items appear only when the list control uses its check
                    // column.
                    this.ultraToolbarsManager1.Tools["全てチェックOFF"].SharedProps.Visible = this.userControlDataList1.Check.IsUse;
                    this.ultraToolbarsManager1.Tools["選択データチェックON"].SharedProps.Visible = this.userControlDataList1.Check.IsUse;

                    this.userControlDataList1.Focus();
                }
                finally
                {
                    this.ultraToolbarsManager1.EndInit();
                    this.Form1_Fill_Panel.ResumeLayout( false );
                    this.ResumeLayout( false );

                    // Invalidate followed by Refresh forces an immediate full repaint once layout
                    // resumes.
                    this.Invalidate();
                    this.Refresh();
                }
            }
            catch ( Exception )
            {
            }

            if ( !this.DesignMode )
            {
                this.Height++;
            }
        }
        //--------------------------------------------------------------------------------
        //   画面がクローズされる時
        //
        private void FormOpen_FormClosed( object sender, FormClosedEventArgs e )
        {
            // Errors are ignored, so closing the form never throws from here.
            try
            {
                // 列設定の保存
                this.ultraPopupControlContainer1.Close();
                // Counterpart of the LoadColumnSetting call in FormOpen_Load and
                // UltraSettingResetProc.
                this.userControlDataList1.SaveColumnSetting();
            }
            catch ( Exception )
            {
            }
        }

        //--------------------------------------------------------------------------------
        //   ツールバーがクリックされたときのイベント
        //
        private void ultraToolbarsManager1_ToolClick( object sender, ToolClickEventArgs e )
        {
            // ここで、ツールチップが出ているときはツールチップをキャンセルしないと他の画面へ飛銭してしまう
            var oldv = this.userControlDataList1.ToolTipVisible;
            // Tooltips stay hidden while the action runs; the finally block restores oldv even if
            // the action throws.
            this.userControlDataList1.ToolTipVisible = false;
            try
            {
                // ViewSet toggles the popup itself below; closing it here first would make every
                // ViewSet click reopen it.
                if ( e.Tool.Key != "ViewSet" ) //表示属性コンボボックス操作中は保留する。
                {
                    this.ultraPopupControlContainer1.Close();
                }
                // Keys with no case here only reach the button-state update after the switch.
                switch ( e.Tool.Key )
                {
                    case "Cancel": // 終了
                        // Setting DialogResult on a modal form closes it; FormOpen_KeyDown sends
                        // this same Cancel tool for Escape.
                        DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        break;

                    case "Open": // データ選択
                        {
                            // DetailFormShowProc repeats this count check, so this guard only
                            // skips the call.
                            if ( this.userControlDataList1.SelectDatas.Count != 1 )
                            {
                                break;
                            }

                            this.DetailFormShowProc();
                            break;
                        }
                    case "ViewSet":// 表示列の設定
                        // A second ViewSet click closes the popup; the first shows the column
                        // chooser just below the toolbar button.
                        if ( this.ultraPopupControlContainer1.IsDisplayed )
                        {
                            this.ultraPopupControlContainer1.Close();
                        }
                        else
                        {
                            this.ultraPopupControlContainer1.PopupControl = this.userControlDataList1.ultraGridColumnChooser1; //列選択。
                            // The popup opens at the button's left edge and bottom, Y + Height;
                            // e.g. a button at Y 4 with height 59 drops the chooser at Y 63.
                            this.ultraPopupControlContainer1.Show(
                                new Point(
                                      e.Tool.Bounds.Location.X,
                                      e.Tool.Bounds.Y + e.Tool.Bounds.Height
                                )
                            );
                            // Giving the chooser focus lets its Leave handler close the popup once
                            // focus moves elsewhere.
                            this.userControlDataList1.ultraGridColumnChooser1.Focus();
                        }
                        break;

                    case "Search": // 検索
                        this.SearchFormShowProc();
                        break;

                    case "Option": // オプション
                        this.OptionFormShow();
                        // OptionFormShow may change the tooltip preference through
                        // SetTooltipEnabled, so oldv is read again and the finally keeps the new
                        // setting rather than restoring the one from before the click.
                        oldv = this.userControlDataList1.ToolTipVisible;
                        break;
                    case "Delete":
                        // Also reached from the Delete key through FormOpen_KeyDown.
                        this.FileDeleteProc();
                        break;

                    case "全てチェックON": //(右クリック)
                        this.userControlDataList1.AllCheck( true );
                        break;

                    case "全てチェックOFF": //(右クリック)
                        this.userControlDataList1.AllCheck( false );
                        break;

                    case "選択データチェックON": //(右クリック)
                        this.userControlDataList1.AllSelectedRowCheckChange( true );
                        break;

                    case "ヘルプ":
                        MgmtHelp.HelpMain( this.Name, HELP_INDEX );
                        break;
                }

                // Recomputed after every tool action, Cancel included, because opening, searching,
                // deleting and options can each reload or change the selection.
                this.ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = this.userControlDataList1.SelectDatas.Count == 1;
                this.ultraToolbarsManager1.Tools["Delete"].SharedProps.Enabled = this.userControlDataList1.SelectDatas.Count > 0;
            }
            finally
            {
                this.userControlDataList1.ToolTipVisible = oldv;
            }
        }

        // データリストでEnterされたとき
        protected void userControlDataList1_DataSelected( object sender )
        {
            // Enter in the list behaves exactly like clicking Open, including the single-selection
            // check.
            ultraToolbarsManager1_ToolClick( sender, new ToolClickEventArgs( this.ultraToolbarsManager1.Tools["Open"], null ) );
        }

        //--------------------------------------------------------------------------------
        //   フィルタコンボのEnter時のイベント
        //
        private void ultraToolbarsManager1_ToolValueChanged( object sender, ToolEventArgs e )
        {
            try
            {
                // Only the filter combo is handled; value changes on other tools are ignored.
                if ( e.Tool.Key == "フィルタ選択" )
                {
                    var combo = (ComboBoxTool)e.Tool;
                    // The combo position indexes UserFilter.FilterItems directly, so
                    // FilterComboSet must add captions in list order; a SelectedIndex of -1 throws
                    // here and the catch below swallows it.
                    this.userControlDataList1.UserFilter.Select( this.userControlDataList1.UserFilter.FilterItems[combo.SelectedIndex] );

                    // 再描画
                    this.userControlDataList1.Redraw();
                    // Reapplies deletion-due hiding after the redraw, which also unchecks and
                    // deselects every row.
                    this.DeleteYoteiFillter();

                    // ボタンのEnabled制御
                    this.ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = this.userControlDataList1.SelectDatas.Count == 1;
                    this.ultraToolbarsManager1.Tools["Delete"].SharedProps.Enabled = this.userControlDataList1.SelectDatas.Count > 0;
                }
            }
            catch ( Exception )
            {
            }
        }

        //--------------------------------------------------------------------------------
        //   フィルタコンボを展開する
        //
        private void FilterComboSet()
        {
            try
            {
                // Rebuilds the combo from UserFilter.FilterItems, selects the item whose Key
                // matches CurrentFilterItem, and widens the drop-down to fit the longest caption.
                var combo = (ComboBoxTool)this.ultraToolbarsManager1.Tools["フィルタ選択"];
                combo.ValueList.ValueListItems.Clear();
                var selectindex = -1;
                // Starting from -1 means no old index survives the cleared item list.
                combo.SelectedIndex = selectindex;

                // The Graphics object only measures caption widths in the form font and is
                // disposed after the loop.
                var g = this.CreateGraphics();
                // Widthが小さう固定だと項目の内容が隠れてしまう事があるので調整する
                var w = combo.WidthResolved;
                var cnt = 0;
                for ( var i = 0; i < this.userControlDataList1.UserFilter.FilterItems.Count; i++ )
                {
                    var item = this.userControlDataList1.UserFilter.FilterItems[i];
                    combo.ValueList.ValueListItems.Add( item.Caption );
                    // Widths are rounded to whole pixels; w ends up as the largest of the combo's
                    // own width and every caption width.
                    cnt = Convert.ToInt32( g.MeasureString( item.Caption, this.Font ).Width );
                    if ( cnt > w )
                    {
                        w = cnt;
                    }

                    // Later matches overwrite earlier ones, so with duplicate keys the last
                    // matching item is selected.
                    if ( this.userControlDataList1.UserFilter.CurrentFilterItem != null &&
                        this.userControlDataList1.UserFilter.CurrentFilterItem.Key == item.Key )
                    {
                        selectindex = i;
                    }
                }
                g.Dispose();

                combo.SelectedIndex = selectindex;
                // e.g. a combo width of 150 and a widest caption of 180 px give 180 + 5 + 17 = 202
                // when the scroll bar is 17 px wide.
                combo.ValueList.DropDownListWidth = w + 5 + SystemInformation.VerticalScrollBarWidth;
                // With no user filter items, the system filters are registered and six fixed
                // captions are added directly; ultraToolbarsManager1_ToolValueChanged maps combo
                // positions onto UserFilter.FilterItems, so these captions must line up with what
                // SystemFilterAdd registers.
                if ( combo.ValueList.ValueListItems.Count == 0 )
                {
                    // フィルタアイテムが無いときはシステムフィルタを登録する
                    FormSearch.SystemFilterAdd( this.userControlDataList1.UserFilter );
                    combo.ValueList.ValueListItems.Add( "フィルタなし" );
                    combo.ValueList.ValueListItems.Add( "法定調書・年末調整" );
                    combo.ValueList.ValueListItems.Add( "所得税" );
                    combo.ValueList.ValueListItems.Add( "相続税" );
                    combo.ValueList.ValueListItems.Add( "消費税" );
                    combo.ValueList.ValueListItems.Add( "減価償却" );
                }
                // When no current filter matched, including the empty-list case, the first entry
                // is selected; otherwise the matched index is applied again in case the additions
                // above moved it.
                if ( selectindex < 0 )
                {
                    combo.SelectedIndex = 0; // フィルタなしを選択しておく
                }
                else if ( combo.SelectedIndex != selectindex )
                {
                    combo.SelectedIndex = selectindex;
                }
            }
            catch ( Exception )
            {
            }
        }

        /// <summary>
        /// Opens the single selected file: it checks the folder, the extension and the file format,
        /// asks for the password, then shows the detail or delete form. Each failed check returns
        /// without opening anything.
        /// </summary>
        protected void DetailFormShowProc()
        {
            if ( this.userControlDataList1.SelectDatas.Count != 1 )
            {
                return;
            }

            // The folder check receives MessageMan; a false result stops here with no further
            // message from this method.
            if ( !Utility.CheckWorkDirectory( Path.GetDirectoryName(  this.userControlDataList1.SelectDatas[0]  ), this.MessageMan ) )
            {
                return;
            }

            // Path.GetExtension returns the extension with its leading dot, and List.Contains
            // compares exactly, so SUPPORT_EXTENSION entries must match in dot and letter case.
            var sl = new List<string>();
            sl.AddRange( Program.SUPPORT_EXTENSION );
            var ext = Path.GetExtension( this.userControlDataList1.SelectDatas[0] );
            if ( !sl.Contains( ext ) )
            {
                this.MessageMan.MessageShow( "N67" ); // 未対応の拡張子
                return;
            }

            // 新しい形式（暗号化zipファイル）への対応
            try
            {
                // Files in the newer format are refused with a message, not opened; any exception
                // from this check or the cloud check shows a general error message and stops.
                if ( this.cipherDataManager.IsNewVersion( this.userControlDataList1.SelectDatas[0] ) )
                {
                    //更新を促すメッセージ
                    this.MessageMan.MessageShow( "N77" );
                    return;
                }

                // Dropbox連携へ誘導
                if ( this.userControlDataList1.IsCloud )
                {
                    // Cloud-stored files are never opened from this form.
                    this.MessageMan.MessageShow( "N86" );// このデータは、Dropboxなどのクラウド上にあるため、以下の手順でマイナンバー情報を確認して下さい。

                    return;
                }
            }
            catch
            {
                this.MessageMan.MessageShow( "N80" );
                return;
            }

            // rsl becomes true only after the password dialog returned OK and the detail form was
            // shown and closed; the finally block uses it to decide whether to reload the list.
            var rsl = false;
            try
            {
                // The dialog and the detail form share cipherDataManager, which carries the opened
                // data from one to the other.
                using ( var dlgPW = new DialogPasswordInput( this.cipherDataManager, this.userControlDataList1.SelectDatas[0], ConfigManager.GetInstance().Setting.IsTooltipShow ) )
                {
                    dlgPW.Icon = this.Icon;
                    dlgPW.ShowHelpPDF += new FormDialogPasswordBase.InvokeShowHelpPDF( MgmtHelp.HelpMain );
                    // Tells the dialog which purpose it serves, following the form's delete mode.
                    dlgPW.DlgPwdInvoker = this.canFileDelete ? DialogPasswordInvoker.FolderCleanUp : DialogPasswordInvoker.DataOpen;
                    dlgPW.onEvent_PasswordLog += new Event_PasswordLog( this.userControlDataList1.WriteLog ); //ログハンドラ。
                    if ( dlgPW.ShowDialog() == System.Windows.Forms.DialogResult.OK )
                    {
                        // 読み取り専用チェック
                        var ret = this.cipherDataManager.ReadOnlyCheck( false );
                        if ( ret != "" )
                        {
                            this.MessageMan.MessageShow( "N52", new string[] { ret } );
                        }

                        // Delete mode opens FormDeleteDetail and view mode opens FormOpenDetail;
                        // both get the same log handlers and write one log entry before showing.
                        if ( this.canFileDelete )
                        {
                            using ( var form = new FormDeleteDetail( this.cipherDataManager ) )
                            {
                                this.userControlDataList1.WriteLog( this.cipherDataManager );
                                form.MessageMan = this.MessageMan;
                                form.onComplete_PasswordLog += new Event_PasswordLog( this.userControlDataList1.WriteLog );
                                form.onAfter_MynumberTableSave += new FormOpenDetailBase.After_MynumberTableSave( this.userControlDataList1.WriteLog );
                                form.ShowDialog();
                            }
                        }
                        else
                        {
                            using ( var form = new FormOpenDetail( this.cipherDataManager, this.isDebugMode ) )
                            {
                                this.userControlDataList1.WriteLog( this.cipherDataManager );
                                form.MessageMan = this.MessageMan;
                                form.onComplete_PasswordLog += new Event_PasswordLog( this.userControlDataList1.WriteLog );
                                form.onAfter_MynumberTableSave += new FormOpenDetailBase.After_MynumberTableSave( this.userControlDataList1.WriteLog );
                                form.ShowDialog();
                            }
                        }
                        rsl = true;
                    }
                }
            }
            catch ( Exception ex )
            {
                // Failures while the dialogs run are reported with the exception text; rsl stays
                // false, so no reload follows.
                this.MessageMan.MessageShow( "N00", "データを開けませんでした。", ex.Message );
            }
            finally
            {
                // Runs after success, cancel and error alike, so data loaded into
                // cipherDataManager does not outlive this call.
                this.cipherDataManager.Clear(); // 情報クリア

                try
                {
                    // ファイル名を覚えておく

                    if ( rsl ) // OK
                    {
                        // The name is read before the directory is reassigned, which reloads the
                        // list, and is then set back as the selected file.
                        var name = this.userControlDataList1.SelectDatas[0];

                        // データを再読込させる
                        this.userControlDataList1.CurrentDirectory = this.mynumberConfigManager.Setting.DataDirectory;
                        this.userControlDataList1.SelectDatas = new List<string>( new string[] { name } );
                        // DeleteYoteiFillter clears checks and grid selection on every row, and
                        // ReSelectData then selects a visible row again, so the two must run in
                        // this order.
                        this.DeleteYoteiFillter(); //最初は面倒なので削除予定のファイルを消すようにする
                        this.ReSelectData();
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// FormSearch edits the same UserFilter object; after any result other than OK, the filter
        /// that was current before is selected again.
        /// </summary>
        protected void SearchFormShowProc()
        {
            using ( var form = new FormSearch() )
            {
                // 検索条件の登録
                form.Userfilter = this.userControlDataList1.UserFilter;
                form.MessageMan = this.MessageMan;
                // May be null when no filter was current; Select then receives null on a cancelled
                // search.
                var index = this.userControlDataList1.UserFilter.CurrentFilterItem;

                if ( form.ShowDialog() != DialogResult.OK )
                {
                    this.userControlDataList1.UserFilter.Select( index );
                }
            }

            // フィルタコンボ展開
            this.FilterComboSet();

            // リストの再描画
            this.userControlDataList1.Redraw();
            // The combo and list are rebuilt even after a cancel, because FormSearch worked on the
            // shared UserFilter.
            this.DeleteYoteiFillter();

            // ツールバーのEnabledの制御
            this.ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = this.userControlDataList1.SelectDatas.Count == 1;
            this.ultraToolbarsManager1.Tools["Delete"].SharedProps.Enabled = this.userControlDataList1.SelectDatas.Count > 0;
        }


        //--------------------------------------------------------------------------------
        //   オプションフォームを表示する
        //
        protected void OptionFormShow()
        {
            // Runs the options dialog with UltraSettingResetProc as its reset callback; after OK
            // it reloads the list only if the configured data directory changed.
            using ( var frm = new FormOptionSetting() )
            {
                frm.UltraSettingReset = new FormOptionSetting.InvokeUltraSettingReset( this.UltraSettingResetProc );
                frm.MessageMan = this.MessageMan;
                if ( frm.ShowDialog() == DialogResult.OK )
                {
                    this.ultraToolbarsManager1.BeginInit();
                    this.Form1_Fill_Panel.SuspendLayout();
                    this.SuspendLayout();
                    try
                    {
                        //表示データが変更されていたら再表示。
                        if ( this.userControlDataList1.CurrentDirectory != this.mynumberConfigManager.Setting.DataDirectory )
                        {
                            this.userControlDataList1.CurrentDirectory = this.mynumberConfigManager.Setting.DataDirectory;
                            this.DeleteYoteiFillter(); //最初は面倒なので削除予定のファイルを消すようにする
                            // The same reload, filter and reselect sequence as after a successful
                            // open.
                            this.ReSelectData();
                        }

                        this.ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = this.userControlDataList1.SelectDatas.Count == 1;
                        // Delete starts disabled after the options dialog until the selection next
                        // changes.
                        this.ultraToolbarsManager1.Tools["Delete"].SharedProps.Enabled = false;
                        this.userControlDataList1.Focus();
                    }
                    catch
                    {
                    }
                    finally
                    {
                        this.ultraToolbarsManager1.EndInit();
                        this.Form1_Fill_Panel.ResumeLayout( false );
                        this.ResumeLayout( false );
                        this.Invalidate();
                        this.Refresh();
                    }
                    // Applies the tooltip preference the dialog may have changed; this is why
                    // ultraGridToolbarsManager1_ToolClick reads oldv again after Option.
                    this.SetTooltipEnabled();
                }
            }
        }


        //--------------------------------------------------------------------------------
        //   ESCキーが押された時にフォームを閉じる
        //
        private void FormOpen_KeyDown( object sender, KeyEventArgs e )
        {
            // Escape and Delete are routed through ultraToolbarsManager1_ToolClick, so they behave
            // like the toolbar buttons.
            switch ( e.KeyCode )
            {
                case Keys.Escape:
                    this.ultraToolbarsManager1_ToolClick( sender, new ToolClickEventArgs( this.ultraToolbarsManager1.Tools["Cancel"], null ) );
                    break;
                case Keys.Delete:
                    // Delete acts only in delete mode and only when SelectDatasDelete holds at
                    // least one row.
                    if ( this.CanFileDelete )
                    {
                        if ( this.userControlDataList1.SelectDatasDelete.Count > 0 )
                        {
                            this.ultraToolbarsManager1_ToolClick( sender, new ToolClickEventArgs( this.ultraToolbarsManager1.Tools["Delete"], null ) );
                        }
                    }
                    break;
            }
        }

        // 右クリックメニュー表示前にボタンの有効状態を更新する
        private void ultraToolbarsManager1_BeforeToolDropdown( object sender, BeforeToolDropdownEventArgs e )
        {
            // Any open column chooser is closed before a drop-down menu opens.
            this.ultraPopupControlContainer1.Close(); // 他のポップアップを閉じておく

            // For the list's right-click menu, button states are recomputed from the current
            // selection count before the menu appears.
            if ( e.Tool.Key == "DataListPop" )
            {
                var nCnt = this.userControlDataList1.SelectDatas.Count;
                this.ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = nCnt == 1;
                this.ultraToolbarsManager1.Tools["Delete"].SharedProps.Enabled = nCnt > 0;
            }
        }

        //--------------------------------------------------------------------------------
        //   ファイル削除を行う
        //
        private void FileDeleteProc()
        {
            // Returns at once when no deletable row is selected.
            if ( this.userControlDataList1.SelectDatasDelete.Count < 1 )
            {
                return; // ダミの選択行を無視して一行も選択されていない状態の場合早期リターン
            }


            // apd stays true unless the user confirms, so the finally block refreshes the list
            // only after a confirmed delete.
            var apd = true;
            try
            {
                // MessageShow returns a string result, and only "N32Yes" goes on to delete.
                var dlg = MessageMan.MessageShow( "N32" );
                if ( dlg == "N32Yes" )
                {
                    apd = false;

                    var selectRowList = new List<UltraGridRow>();
                    // The rows are copied before deleting, so the loop works on a fixed list.
                    selectRowList.AddRange( this.userControlDataList1.SelectDatasDelete.GetRange( 0, userControlDataList1.SelectDatas.Count ) );

                    var list = new List<UltraGridRow>(); // 削除出来なかったもの
                    // Holds one bool per attempted row, in row order, for WriteLog; e.g. three
                    // rows where the second fails give true, false, true.
                    var successfileinfos = new List<bool>( ); // 削除結果
                    foreach (UltraGridRow row in selectRowList)
                    {
                        try
                        {
                            // A failure such as a read-only or locked file is caught for that row
                            // only, so the remaining files are still tried.
                            File.Delete(row.Cells["FullPathName"].Value.ToString());
                            successfileinfos.Add( true );
                        }
                        catch
                        {
                            list.Add(row);
                            successfileinfos.Add( false );
                        }
                    }

                    // Each failed file gets one block built from its Zeimoku, HojinNo, HojinName
                    // and FileName cells, with escape codes stripped from HojinName.
                    if (list.Count > 0)
                    {
                        // エラー表示
                        var errfiles = "";
                        var workerr = "";
                        foreach (UltraGridRow row in list)
                        {
                            workerr = string.Format( "【エラーにより削除できなかったデータ】\r\n　　税目　　　　　　： {0}\r\n　　No.　　　　　　 ： {1}\r\n　　氏名又は事業所名： {2}\r\n　　ファイル名　　　： {3}\r\n",
                                    row.Cells["Zeimoku"].Value.ToString(),
                                    row.Cells["HojinNo"].Value.ToString(),
                                    row.Cells["HojinName"].Value.ToString().RemoveAttentionString(),  //エスケープコードの削除。
                                    row.Cells["FileName"].Value.ToString()
                                );
                            // Each block already ends in a line break, and NewLine adds a blank
                            // line between files.
                            errfiles = errfiles + workerr + Environment.NewLine;
                        }
                        this.MessageMan.MessageShow( "N31", new string[] { errfiles } );
                    }
                    else
                    {
                        // 削除結果の表示
                        this.MessageMan.MessageShow( "N59", new string[] { "削除", "選択された", "", "", "" } );
                    }
                    // Logged whether or not any deletion failed.
                    this.userControlDataList1.WriteLog( successfileinfos );
                }
            }
            finally
            {
                // 再表示
                if ( !apd )
                {
                    // After a confirmed delete the selection is cleared, the list redrawn, the
                    // deletion-due filter applied again and a row reselected, even if an exception
                    // escaped the delete loop.
                    this.userControlDataList1.AllRowSelect( false );
                    this.userControlDataList1.Redraw();
                    this.checkBox1_CheckedChanged( this.checkBox1, new EventArgs() );
                    this.ReSelectData();
                }
            }
        }

        /// <summary>
        /// With the deletion-due filter on, the first row that is not hidden is selected and
        /// activated; otherwise row 0 is. An empty grid is left with nothing selected, and errors
        /// are ignored.
        /// </summary>
        private void ReSelectData()
        {
            // 再選択
            try
            {
                this.userControlDataList1.ultraGridDataList.Selected.Rows.Clear();

                if ( this.userControlDataList1.ultraGridDataList.Rows.Count > 0 )
                {
                    if ( this.checkBox1.Checked )
                    {
                        foreach ( var row in this.userControlDataList1.ultraGridDataList.Rows )
                        {
                            if ( row.Hidden == false )
                            {
                                row.Selected = true;
                                row.Activated = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // With the checkbox off, DeleteYoteiFillter hides no rows, so row 0 is
                        // visible.
                        this.userControlDataList1.ultraGridDataList.Rows[0].Selected = true; //全部表示の場合は、最初の行を選択。
                        this.userControlDataList1.ultraGridDataList.Rows[0].Activated = true;
                    }

                }

            }
            catch ( Exception )
            {
            }
        }

        //--------------------------------------------------------------------------------
        //   ウルトラ設定の再ロードを行う
        //
        protected bool UltraSettingResetProc()
        {
            // Only a true result from the callback rebuilds size, columns, filters and list; the
            // result is returned to the options dialog either way.
            var ret = this.UltraSettingReset.Invoke();
            if ( ret )
            {
                // Size is reset and adjusted before centring, so CenterToScreen uses the final
                // size.
                Utility.FormSizeReset( this );
                FendevioCommon2.CommonUtility.FormSizeAdjust( this );
                this.CenterToScreen();

                // 列情報の再取得
                this.userControlDataList1.dataListColumnSettings1.Initialize();
                // 列幅情報のロード
                this.userControlDataList1.LoadColumnSetting();
                // フィルタ設定のリセット
                this.userControlDataList1.UserFilter.Select( null );
                // The current filter is deselected before the list is emptied; FilterComboSet then
                // finds no items and registers the system filters again.
                this.userControlDataList1.UserFilter.FilterItems.Clear();
                this.userControlDataList1.Redraw();
                this.FilterComboSet();

                this.ultraToolbarsManager1.BeginInit();
                this.Form1_Fill_Panel.SuspendLayout();
                this.SuspendLayout();
                // If checkBox1 was ticked, unticking it raises CheckedChanged, which applies the
                // deletion-due filter again and reselects a row before the directory reload below.
                try
                {
                    // ***** 削除予定のファイルはリストに表示することにした Ver3.0.1 20151009 *****
                    this.checkBox1.Checked = false;

                    // データの再表示
                    this.userControlDataList1.CurrentDirectory = this.mynumberConfigManager.Setting.DataDirectory;
                    this.ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = this.userControlDataList1.SelectDatas.Count == 1;
                    this.ultraToolbarsManager1.Tools["Delete"].SharedProps.Enabled = false;
                    this.userControlDataList1.Focus();
                }
                catch
                {
                }
                finally
                {
                    this.ultraToolbarsManager1.EndInit();
                    this.Form1_Fill_Panel.ResumeLayout( false );
                    this.ResumeLayout( false );
                    this.Invalidate();
                    this.Refresh();
                }
                this.SetTooltipEnabled();
            }

            return ret;
        }

        /// <summary>
        /// ツールチップのオンオフ切り替え
        /// </summary>
        private void SetTooltipEnabled()
        {
            // The same IsTooltipShow setting drives both the list's tooltips and the toolbar's
            // tooltips.
            this.userControlDataList1.ToolTipVisible = ConfigManager.GetInstance().Setting.IsTooltipShow;
            this.ultraToolbarsManager1.ShowToolTips = ConfigManager.GetInstance().Setting.IsTooltipShow;
            this.ultraToolbarsManager1.ToolTipDisplayStyle = ConfigManager.GetInstance().Setting.IsTooltipShow ? Infragistics.Win.UltraWinToolbars.ToolTipDisplayStyle.Standard : Infragistics.Win.UltraWinToolbars.ToolTipDisplayStyle.BalloonTip;
            this.userControlDataList1.SetTooltipEnabled( );
        }

        /// <summary>
        /// Toggling the filter hides or shows deletion-due rows, which also unchecks and deselects
        /// every row, and then selects a visible row. FileDeleteProc also calls this directly.
        /// </summary>
        private void checkBox1_CheckedChanged( object sender, EventArgs e )
        {
            this.DeleteYoteiFillter();
            this.ReSelectData();
        }

        private void DeleteYoteiFillter()
        {
            try
            {
                // Formatting today as a date string and parsing it back under the current culture
                // drops the time of day, so now is today at midnight.
                var now = DateTime.Parse( DateTime.Now.ToString( "yyyy年MM月dd日" ) );
                foreach ( var row in this.userControlDataList1.ultraGridDataList.Rows )
                {
                    // f stays MinValue when the DeleteYotei cell is blank.
                    var f = DateTime.MinValue;
                    if ( !String.IsNullOrEmpty( row.GetCellValue( "DeleteYotei" ).ToString() ) ) //空はバグになるので対策
                    {
                        // A date that cannot be read is treated like a blank one.
                        DateTime.TryParse( ( row.GetCellValue( "DeleteYotei" ) ).ToString(), out f );
                    }
                    // With the checkbox on, a row stays visible only if its DeleteYotei value is
                    // not later than midnight today; a later, blank or unreadable value hides it.
                    // With the checkbox off every row is shown. E.g. yesterday's date shows and
                    // tomorrow's hides.
                    row.Hidden =checkBox1.Checked && (now.CompareTo( f ) < 0 || f == DateTime.MinValue );
                    // Every row's check cell and selection are cleared, whatever the checkbox
                    // state.
                    row.Cells["check"].Value = false; //すべてチェックをOFFにする

                    row.Selected = false;
                }
            }
            catch
            {
            }
        }


        #region [ウィンドウズフォームデザイナで生成されたコード]
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel Form1_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Left;
        /// <summary>
        /// Holds every tool this class looks up by key, such as "Open", "Delete" and "フィルタ選択".
        /// </summary>
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Hosts ultraGridColumnChooser1 as its popup when ViewSet is clicked.
        /// </summary>
        private Infragistics.Win.Misc.UltraPopupControlContainer ultraPopupControlContainer1;
        /// <summary>
        /// The file list; selection, filtering, column settings and logging all go through it.
        /// </summary>
        public UserControlDataList userControlDataList1;
        /// <summary>
        /// The deletion-due filter; visible only in delete mode and read by DeleteYoteiFillter and
        /// ReSelectData.
        /// </summary>
        protected System.Windows.Forms.CheckBox checkBox1;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose( bool disposing )
        {
            // components owns the image list, the toolbar manager and the popup container created
            // in InitializeComponent.
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FormOpenBase ) );
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar( "Main" );
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "Open" );
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "Delete" );
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "Search" );
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool( "フィルタ選択" );
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "ViewSet" );
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "Option" );
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "ヘルプ" );
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "Cancel" );
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "Open" );
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "ViewSet" );
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "Option" );
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "Cancel" );
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool( "DataListPop" );
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "Open" );
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "Delete" );
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "全てチェックON" );
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "全てチェックOFF" );
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "選択データチェックON" );
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "Delete" );
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool( "フィルタ選択" );
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList( 0 );
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "ヘルプ" );
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "全てチェックON" );
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "全てチェックOFF" );
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "選択データチェックON" );
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "Search" );
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.imageList1 = new System.Windows.Forms.ImageList( this.components );
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager( this.components );
            this.userControlDataList1 = new Hand.Fendevio.MynumberAdminTool.UserControlDataList();
            this.Form1_Fill_Panel = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this._Form1_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Form1_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Form1_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Form1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraPopupControlContainer1 = new Infragistics.Win.Misc.UltraPopupControlContainer( this.components );
            ( (System.ComponentModel.ISupportInitialize)( this.ultraToolbarsManager1 ) ).BeginInit();
            this.Form1_Fill_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject( "imageList1.ImageStream" ) ) );
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName( 0, "データを開く.png" );
            this.imageList1.Images.SetKeyName( 1, "データを削除.png" );
            this.imageList1.Images.SetKeyName( 2, "データリスト表示にフィルタをかける.png" );
            this.imageList1.Images.SetKeyName( 3, "列の表示ｵﾝｵﾌ.png" );
            this.imageList1.Images.SetKeyName( 4, "画面を閉じる.png" );
            this.imageList1.Images.SetKeyName( 5, "作業フォルダ.png" );
            this.imageList1.Images.SetKeyName( 6, "そのほかのフォルダ.png" );
            this.imageList1.Images.SetKeyName( 7, "データを削除.png" );
            this.imageList1.Images.SetKeyName( 8, "データを開く.png" );
            this.imageList1.Images.SetKeyName( 9, "データのプロパティを表示.png" );
            this.imageList1.Images.SetKeyName( 10, "データのステータス編集.png" );
            this.imageList1.Images.SetKeyName( 11, "プログラムの各種設定.png" );
            this.imageList1.Images.SetKeyName( 12, "ヘルプを開く48.png" );
            this.imageList1.Images.SetKeyName( 13, "help.gif" );
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof( Hand.Fendevio.MynumberAdminTool.FormBase );
            this.ultraToolbarsManager1.ImageListLarge = this.imageList1;
            this.ultraToolbarsManager1.ImageListSmall = this.imageList1;
            this.ultraToolbarsManager1.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.ultraToolbarsManager1.SaveSettingsFormat = Infragistics.Win.SaveSettingsFormat.Xml;
            this.ultraToolbarsManager1.SettingsKey = "FormOpenBase.ultraToolbarsManager1";
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.FloatingLocation = new System.Drawing.Point( 389, 416 );
            ultraToolbar1.FloatingSize = new System.Drawing.Size( 408, 122 );
            ultraToolbar1.IsMainMenuBar = true;
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.NonInheritedTools.AddRange( new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            comboBoxTool1,
            buttonTool4,
            buttonTool5,
            buttonTool14,
            buttonTool6} );
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.NextToImage;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraToolbar1.ShowInToolbarList = false;
            ultraToolbar1.Text = "Main";
            this.ultraToolbarsManager1.Toolbars.AddRange( new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1} );
            this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            appearance1.Image = 0;
            buttonTool7.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = 0;
            buttonTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            buttonTool7.SharedPropsInternal.Caption = "データを開く(&O)";
            buttonTool7.SharedPropsInternal.ToolTipText = "データを開きます";
            appearance3.Image = 3;
            buttonTool8.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = 3;
            buttonTool8.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            buttonTool8.SharedPropsInternal.Caption = "表示設定(&V)";
            buttonTool8.SharedPropsInternal.ToolTipText = "列の表示のON/OFF設定を行います";
            appearance5.Image = "プログラムの各種設定.png";
            buttonTool9.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = 19;
            buttonTool9.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            buttonTool9.SharedPropsInternal.Caption = "設定(&Z)";
            buttonTool9.SharedPropsInternal.ToolTipText = "オプション設定画面を表示します";
            appearance7.Image = "画面を閉じる.png";
            buttonTool10.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = 9;
            buttonTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            buttonTool10.SharedPropsInternal.Caption = "キャンセル";
            buttonTool10.SharedPropsInternal.ToolTipText = "画面を閉じます";
            popupMenuTool1.SharedPropsInternal.Caption = "データリスト右クリックPop";
            buttonTool12.InstanceProps.IsFirstInGroup = true;
            buttonTool15.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange( new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool12,
            buttonTool15,
            buttonTool16,
            buttonTool17} );
            appearance9.Image = 1;
            buttonTool13.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = 1;
            buttonTool13.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            buttonTool13.SharedPropsInternal.Caption = "データ毎削除(&D)";
            buttonTool13.SharedPropsInternal.ToolTipText = "マイナンバーをデータごと削除します";
            comboBoxTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            comboBoxTool2.SharedPropsInternal.Width = 150;
            valueList1.PreferredDropDownSize = new System.Drawing.Size( 0, 0 );
            comboBoxTool2.ValueList = valueList1;
            appearance11.Image = "help.gif";
            buttonTool18.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            buttonTool18.SharedPropsInternal.Caption = "ヘルプ(&H)";
            buttonTool18.SharedPropsInternal.ToolTipText = "ヘルプを表示します";
            buttonTool19.SharedPropsInternal.Caption = "全てチェックON";
            buttonTool19.SharedPropsInternal.ToolTipText = "表示されている全てのデータのチェックをONにします";
            buttonTool20.SharedPropsInternal.Caption = "全てチェックOFF";
            buttonTool20.SharedPropsInternal.ToolTipText = "表示されている全てのデータのチェックをOFFにします";
            buttonTool21.SharedPropsInternal.Caption = "選択データチェックON";
            buttonTool21.SharedPropsInternal.ToolTipText = "現在選択されているデータのチェックをONにします";
            appearance13.Image = 2;
            buttonTool22.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
            buttonTool22.SharedPropsInternal.Caption = "フィルタ(&I)";
            buttonTool22.SharedPropsInternal.ToolTipText = "データリスト表示にフィルタを適用します";
            this.ultraToolbarsManager1.Tools.AddRange( new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            popupMenuTool1,
            buttonTool13,
            comboBoxTool2,
            buttonTool18,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22} );
            this.ultraToolbarsManager1.UseLargeImagesOnToolbar = true;
            this.ultraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler( this.ultraToolbarsManager1_BeforeToolDropdown );
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler( this.ultraToolbarsManager1_ToolClick );
            this.ultraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler( this.ultraToolbarsManager1_ToolValueChanged );
            this.ultraToolbarsManager1.SetContextMenuUltra( this.userControlDataList1, "DataListPop" );
            // 
            // userControlDataList1
            // 
            this.userControlDataList1.CurrentDirectory = null;
            this.userControlDataList1.Datas = ( (System.Collections.Generic.List<string>)( resources.GetObject( "userControlDataList1.Datas" ) ) );
            this.userControlDataList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlDataList1.FileExtention = null;
            this.userControlDataList1.Font = new System.Drawing.Font( "メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.userControlDataList1.IsInUseReadable = true;
            this.userControlDataList1.IsUseButtonPanel = true;
            this.userControlDataList1.IsUseContextMenu = false;
            this.userControlDataList1.Location = new System.Drawing.Point( 0, 0 );
            this.userControlDataList1.Margin = new System.Windows.Forms.Padding( 3, 6, 3, 6 );
            this.userControlDataList1.MultiSelect = true;
            this.userControlDataList1.Name = "userControlDataList1";
            this.userControlDataList1.PropertyPanelVisible = true;
            this.userControlDataList1.SelectDatas = ( (System.Collections.Generic.List<string>)( resources.GetObject( "userControlDataList1.SelectDatas" ) ) );
            this.userControlDataList1.Size = new System.Drawing.Size( 984, 600 );
            this.userControlDataList1.TabIndex = 0;
            this.userControlDataList1.ToolTipVisible = true;
            // 
            // Form1_Fill_Panel
            // 
            this.Form1_Fill_Panel.Controls.Add( this.checkBox1 );
            this.Form1_Fill_Panel.Controls.Add( this.userControlDataList1 );
            this.Form1_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.Form1_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Form1_Fill_Panel.Location = new System.Drawing.Point( 0, 63 );
            this.Form1_Fill_Panel.Margin = new System.Windows.Forms.Padding( 3, 5, 3, 5 );
            this.Form1_Fill_Panel.Name = "Form1_Fill_Panel";
            this.Form1_Fill_Panel.Size = new System.Drawing.Size( 984, 600 );
            this.Form1_Fill_Panel.TabIndex = 15;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Location = new System.Drawing.Point( 653, 3 );
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size( 327, 24 );
            this.checkBox1.TabIndex = 9;
            this.checkBox1.Text = "削除予定日が到来している者を含むデータのみ表示";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler( this.checkBox1_CheckedChanged );
            // 
            // _Form1_Toolbars_Dock_Area_Left
            // 
            this._Form1_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 191 ) ) ) ), ( (int)( ( (byte)( 219 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
            this._Form1_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Form1_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point( 0, 63 );
            this._Form1_Toolbars_Dock_Area_Left.Margin = new System.Windows.Forms.Padding( 3, 5, 3, 5 );
            this._Form1_Toolbars_Dock_Area_Left.Name = "_Form1_Toolbars_Dock_Area_Left";
            this._Form1_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size( 0, 600 );
            this._Form1_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Form1_Toolbars_Dock_Area_Right
            // 
            this._Form1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 191 ) ) ) ), ( (int)( ( (byte)( 219 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
            this._Form1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Form1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point( 984, 63 );
            this._Form1_Toolbars_Dock_Area_Right.Margin = new System.Windows.Forms.Padding( 3, 5, 3, 5 );
            this._Form1_Toolbars_Dock_Area_Right.Name = "_Form1_Toolbars_Dock_Area_Right";
            this._Form1_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size( 0, 600 );
            this._Form1_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Form1_Toolbars_Dock_Area_Top
            // 
            this._Form1_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 191 ) ) ) ), ( (int)( ( (byte)( 219 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
            this._Form1_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Form1_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form1_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point( 0, 0 );
            this._Form1_Toolbars_Dock_Area_Top.Margin = new System.Windows.Forms.Padding( 3, 5, 3, 5 );
            this._Form1_Toolbars_Dock_Area_Top.Name = "_Form1_Toolbars_Dock_Area_Top";
            this._Form1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size( 984, 63 );
            this._Form1_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Form1_Toolbars_Dock_Area_Bottom
            // 
            this._Form1_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 191 ) ) ) ), ( (int)( ( (byte)( 219 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
            this._Form1_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Form1_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form1_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point( 0, 663 );
            this._Form1_Toolbars_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding( 3, 5, 3, 5 );
            this._Form1_Toolbars_Dock_Area_Bottom.Name = "_Form1_Toolbars_Dock_Area_Bottom";
            this._Form1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size( 984, 0 );
            this._Form1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraPopupControlContainer1
            // 
            this.ultraPopupControlContainer1.PreferredDropDownSize = new System.Drawing.Size( 0, 0 );
            // 
            // FormOpenBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 96F, 96F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size( 984, 663 );
            this.Controls.Add( this.Form1_Fill_Panel );
            this.Controls.Add( this._Form1_Toolbars_Dock_Area_Left );
            this.Controls.Add( this._Form1_Toolbars_Dock_Area_Right );
            this.Controls.Add( this._Form1_Toolbars_Dock_Area_Top );
            this.Controls.Add( this._Form1_Toolbars_Dock_Area_Bottom );
            this.IsAddProductNameInTitle = true;
            this.Margin = new System.Windows.Forms.Padding( 3, 8, 3, 8 );
            this.MinimumSize = new System.Drawing.Size( 770, 469 );
            this.Name = "FormOpenBase";
            this.Text = "データの管理";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler( this.FormOpen_FormClosed );
            this.Load += new System.EventHandler( this.FormOpen_Load );
            this.Shown += new System.EventHandler( this.FormOpen_Shown );
            this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.FormOpen_KeyDown );
            ( (System.ComponentModel.ISupportInitialize)( this.ultraToolbarsManager1 ) ).EndInit();
            this.Form1_Fill_Panel.ResumeLayout( false );
            this.Form1_Fill_Panel.PerformLayout();
            this.ResumeLayout( false );

        }
        #endregion
    }
}
