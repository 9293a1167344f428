/*
 * Lets the user keep a list of named filter settings, edit the conditions of each, and pick one to
 * apply. The dialog is backed by a FilterManager supplied by the caller. On Shown it fills the
 * combo boxes, adds any missing built-in filters and builds the list, then activates the current
 * or first entry. Each activation writes the controls back into the outgoing FilterItem
 * (FilterItemSave), resets every control, and loads the new item's FilterDetails into the controls
 * (FilterItemLoad). Built-in filters are read-only: they cannot be renamed, deleted or rewritten.
 * Edited captions are checked for uniqueness before they are accepted. The manager is saved when
 * OK is pressed and again whenever the form closes.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.MynumberAdminTool
{
    /// <summary>
    /// フィルタ設定
    /// </summary>
    public partial class FormSearch : FormBase
    {
        #region 定数
        /// <summary>
        /// 「フィルタなし」の文字列
        /// </summary>
        private const string NOFILTER_CAPTION = "フィルタなし";

        /// <summary>
        /// 「法人税・地方税」の文字列
        /// </summary>
        private const string HOJINFILTER_CAPTION = "法人税・地方税";

        /// <summary>
        /// 「法定調書」の文字列
        /// </summary>
        private const string HOTEIFILTER_CAPTION = "法定調書・年末調整";

        /// <summary>
        /// 「内訳書」の文字列
        /// </summary>
        private const string UCHIFILTER_CAPTION = "内訳書・概況書";

        /// <summary>
        /// 「減価償却」の文字列
        /// </summary>
        private const string GENKAFILTER_CAPTION = "減価償却";

        /// <summary>
        /// 「所得税」の文字列
        /// </summary>
        private const string SHOTOKUFILTER_CAPTION = "所得税";

        /// <summary>
        /// 「消費税」の文字列
        /// </summary>
        private const string SHOHIFILTER_CAPTION = "消費税";

        /// <summary>
        /// 「相続税」の文字列
        /// </summary>
        private const string SOZOKUFILTER_CAPTION = "相続税";

        /// <summary>
        /// These two values fill comboCloud, and the chosen one becomes the CheckString of the
        /// "X_Cloud" detail on save.
        /// </summary>
        private const string SAVE_LOCAL = "ローカル";
        private const string SAVE_CLOUD = "クラウド";

        #endregion
        #region クラス変数

        /// <summary>
        /// ユーザーフィルタ
        /// </summary>
        private FilterManager userfilter;

        /// <summary>
        /// 選択しているフィルタアイテム
        /// </summary>
        private FilterItem currentFilterItem;

        /// <summary>
        /// 自動的にActivateしたときはイベントを止める
        /// </summary>
        private Boolean activateStop;

        /// <summary>
        /// True while the last caption edit was rejected by ItemExitingEditMode. Only that handler
        /// sets it to true. While it is set, FormClosing cancels the close and the add and delete
        /// buttons stop early.
        /// </summary>
        private Boolean isFolderNameCheck;

        #endregion

        #region コンストラクタ
        /// <summary>
        /// フォームの初期設定
        /// </summary>
        public FormSearch()
        {
            // フォーム コントロル コンポーネントの初期化
            InitializeComponent();

            // Tooltip設定
            this.SetTooltip(
                this.ListView_FilterItem,
                "データの一覧表示に適用したい、" + "\r\n" + "またはフィルタ設定内容を変更したい" + "\r\n" + "ものを選択します",
                "フィルタ設定一覧");
            this.SetTooltip(this.buttonHelp, "ヘルプを表示します", "ヘルプ");
            this.SetTooltip(this.buttonFilterDelete, "フィルタ設定一覧で選択されている設定を削除します", "設定の削除");
            this.SetTooltip(this.buttonFilterAdd, "新しいフィルタ設定を追加します", "設定の追加");

            // The tooltips are registered above either way; this only switches them on or off from
            // the stored setting.
            SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// ユーザーフィルタ(プロパティ)
        /// </summary>
        public FilterManager Userfilter
        {
            // Must be assigned before the form is shown, because Shown and every list, add, delete
            // and save path index into this manager directly.
            get { return userfilter; }
            set { userfilter = value; }
        }

        #endregion

        #region オーバーライド

        /// <summary>
        /// フォームサイズ変更
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();
            // The minimum size is set first, so that the FormSizeChange call that follows works
            // within that limit.
            Utility.FormMinimumSizeChange(this, new System.Drawing.Size(650, 480));
            Utility.FormSizeChange(this);
        }

        #endregion

        #region フォームイベント
        /// <summary>
        /// フォームを開いたとき
        /// </summary>
        /// <param name="sender">イベント発生源（フォーム ）</param>
        /// <param name="e">イベント データを保持しているオブジェクト</param>
        private void FormSearch_Shown(object sender, EventArgs e)
        {
            try
            {
                // Cleared so that the first activation below does not call FilterItemSave on a
                // stale item.
                this.currentFilterItem = null;

                // Must run before any activation, because SettingInitialize sets SelectedIndex to
                // 0 on every combo box, which needs items to be present.
                this.ComboBoxSet();

                // Built-in entries are inserted before the list is built, so they show in the list
                // and can be found by key.
                FormSearch.SystemFilterAdd(this.userfilter);
                this.FilterManListUp();

                // With no remembered selection the first list entry is used. Otherwise the item is
                // looked up by its key, which is the UltraListViewItem key that FilterManListUp
                // gave it.
                if (this.Userfilter.CurrentFilterItem == null)
                {
                    this.ListView_FilterItem.Items[0].Activate();
                }
                else
                {
                    this.ListView_FilterItem.Items[this.Userfilter.CurrentFilterItem.Key].Activate();
                }

                // Runs last, after activation has set which panels are shown. Any exception
                // anywhere in this handler is swallowed, which leaves the form partly set up.
                this.GroupBoxBaseSizeInitialize();
            }
            catch
            {
            }
        }

        /// <summary>
        /// groupBoxBaseのサイズ初期化
        /// </summary>
        private void GroupBoxBaseSizeInitialize()
        {
            // Finds the lowest bottom edge among the visible condition panels. For example, if the
            // lowest visible panel ends at 510, the group box height becomes 530.
            int bottomsize = 0;
            foreach (Control control in this.groupBoxBase.Controls)
            {
                // panel1 is the left-docked spacer that runs the full height, so it is left out.
                // Hidden panels (panel_Cloud and panel_DeleteDate start hidden) add nothing.
                if (control is Panel && control != this.panel1 && control.Visible)
                {
                    if (bottomsize < control.Bounds.Bottom)
                    {
                        bottomsize = control.Bounds.Bottom;
                    }
                }
            }
            this.groupBoxBase.Height = bottomsize + 20;
        }

        /// <summary>
        /// フォームを閉じるとき
        /// </summary>
        /// <param name="sender">イベント発生源（フォーム ）</param>
        /// <param name="e">イベント データを保持しているオブジェクト</param>
        void FormSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.ListView_FilterItem.SelectedItems.Count > 0)
            {
                // Ending an open caption edit here lets ItemExitingEditMode validate the new text
                // before the flag below is read.
                if (this.ListView_FilterItem.SelectedItems[0].IsInEditMode)
                {
                    this.ListView_FilterItem.SelectedItems[0].EndEdit(false);
                }
            }

            // Closing is blocked while a rejected caption edit is pending, so a duplicate or empty
            // name is never saved. It is checked after the edit above has ended.
            if (this.isFolderNameCheck)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Formを閉じたとき
        /// </summary>
        private void FormSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, Cancel included. Any changes already written into the
            // FilterItem objects are therefore saved even when the dialog is cancelled.
            try
            {
                // フィルタ情報を保存
                this.userfilter.Save();
            }
            catch (Exception ex)
            {
                MessageMan.MessageShow("N00", "フィルタを保存できませんでした。", ex.Message);
            }
        }

        /// <summary>
        /// OKボタンを納してフォームを閉じた時
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Moving focus off the list ends any open caption edit, so its validation runs
                // before the settings are written.
                this.buttonOK.Focus();

                if (this.currentFilterItem != null)
                {
                    // Copies the on-screen conditions into the selected item. This is needed
                    // because activation only saves the item being left, not the one still shown.
                    FilterItemSave();
                }

                // フィルタ情報を保存
                this.userfilter.Save();
                // Marks the chosen item as current in the manager, so the caller and the next
                // Shown can pick it up.
                this.userfilter.Select(this.currentFilterItem);
            }
            catch (Exception ex)
            {
                // The dialog stays open, so the changes are not taken as saved.
                MessageMan.MessageShow("N00", "フィルタを保存できませんでした。", ex.Message);
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// ListView_FilterItemでアイテムをActivateされたとき
        /// </summary>
        private void ListView_FilterItem_ItemActivated(object sender, ItemActivatedEventArgs e)
        {
            // activateStop is set while FilterManListUp rebuilds the list. The Cancel check stops
            // a late activation from writing the controls back after the user has cancelled.
            if (this.activateStop || this.DialogResult == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                if (this.currentFilterItem != null)
                {
                    // The outgoing item is saved before SettingInitialize below clears the
                    // controls. Swapping these two steps would wipe its conditions.
                    this.FilterItemSave();
                }

                this.SettingInitialize(this.groupBoxBase);

                // The manager is indexed by the list item's key, which FilterManListUp set to
                // FilterItem.Key.
                this.currentFilterItem = this.userfilter[e.Item.Key];
                this.ListView_FilterItem.SelectedItems.Add(e.Item);
                this.userfilter.Select(this.currentFilterItem);

                this.FilterItemLoad();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// buttonFilterAddボタンが押されたとき
        /// </summary>
        private void buttonFilterAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is reset and then read after the Focus call. It can only be true if
                // moving focus ended a caption edit and ItemExitingEditMode rejected it.
                this.isFolderNameCheck = false;
                this.buttonFilterAdd.Focus();

                // 項目値のチェック
                if (this.isFolderNameCheck)
                {
                    return;
                }

                FilterItem filterItem = new FilterItem();
                // Picks the smallest n from 1 upward whose caption is not yet used. For example,
                // if "新しい設定1" and "新しい設定2" exist, the new item gets "新しい設定3".
                int captionIndex = 1;
                do
                {
                    Boolean isSame = false;
                    foreach (FilterItem chkItem in userfilter.FilterItems)
                    {
                        if (chkItem.Caption == "新しい設定" + captionIndex.ToString())
                        {
                            isSame = true;
                            break;
                        }
                    }

                    if (!isSame)
                    {
                        break;
                    }

                    captionIndex++;
                } while (captionIndex < int.MaxValue);
                filterItem.Caption = "新しい設定" + captionIndex.ToString();

                // The item is added with its default Key before the key search below. The search
                // therefore also compares against this item's own Key.
                this.userfilter.FilterItems.Add(filterItem);

                // Picks the smallest non-negative number not yet used as a key. With keys "0", "1"
                // and "3" present, the new key is "2". Built-in keys are words, so they never
                // collide with these numbers.
                captionIndex = 0;
                do
                {
                    Boolean isSame = false;
                    foreach (FilterItem chkItem in userfilter.FilterItems)
                    {
                        if (chkItem.Key == captionIndex.ToString())
                        {
                            isSame = true;
                            break;
                        }
                    }

                    if (!isSame)
                    {
                        break;
                    }

                    captionIndex++;
                } while (captionIndex < int.MaxValue);
                filterItem.Key = captionIndex.ToString();

                // The list is rebuilt so the new item appears. It is then activated, which saves
                // the previous item and loads this empty one, and put straight into caption edit
                // mode.
                this.FilterManListUp();
                this.ListView_FilterItem.Items[filterItem.Key].Activate();
                this.ListView_FilterItem.Items[filterItem.Key].BeginEdit();
            }
            catch
            {
            }
        }

        /// <summary>
        /// buttonFilterDeleteボタンが押されたとき
        /// </summary>
        private void buttonFilterDelete_Click(object sender, EventArgs e)
        {
            try
            {
                this.isFolderNameCheck = false;
                this.buttonFilterDelete.Focus();

                // 項目値のチェック
                if (this.isFolderNameCheck)
                {
                    return;
                }

                // Built-in filters cannot be deleted, and pressing the button on one returns
                // silently with no message.
                string key = ListView_FilterItem.ActiveItem.Key;
                switch (key)
                {
                    case "NoFilter":
                    case "HojinFilter":
                    case "HoteiFilter":
                    case "UchiFilter":
                    case "GenkaFilter":
                    case "ShotokuFilter":
                    case "ShohiFilter":
                    case "SozokuFilter":

                        return;
                }

                // The position is kept so a neighbour can be selected afterwards. The item is only
                // removed when the N30 prompt, which shows the caption, returns "N30Yes".
                int focusIndex = ListView_FilterItem.ActiveItem.Index;
                if (MessageMan.MessageShow("N30", new string[] { ((ItemBase)this.ListView_FilterItem.ActiveItem).Value.ToString() }) == "N30Yes")
                {
                    FilterItem filterItem = this.userfilter[key];
                    this.userfilter.FilterItems.Remove(filterItem);

                    this.FilterManListUp();
                    // This handles deleting the last entry. For example, with 7 items, deleting
                    // index 6 leaves 6 items, so focus moves to index 5.
                    if (focusIndex >= this.ListView_FilterItem.Items.Count)
                    {
                        focusIndex--;
                    }
                    this.ListView_FilterItem.Items[focusIndex].Activate();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs only for edits that ItemExitingEditMode accepted. It copies the new text into the
        /// FilterItem's Caption and into the settings title.
        /// </summary>
        private void ListView_FilterItem_ItemExitedEditMode(object sender, ItemExitedEditModeEventArgs e)
        {
            FilterItem filterItem = this.userfilter[e.Item.Key];
            filterItem.Caption = e.Item.Text;

            // This undoes the black text colour that ItemEnteringEditMode sets for editing.
            this.ListView_FilterItem.ItemSettings.SelectedAppearance.ForeColor = System.Drawing.Color.White;
            this.ListView_FilterItem.ItemSettings.ActiveAppearance.ForeColor = System.Drawing.Color.White;

            this.ultraLabelSettingTitle.Text = filterItem.Caption;
        }

        /// <summary>
        /// The new caption is rejected if it is empty, if it matches a built-in caption, or if it
        /// equals the caption of any other item. An item keeping its own caption is allowed,
        /// because its own key is skipped in the loop below.
        /// </summary>
        private void ListView_FilterItem_ItemExitingEditMode(object sender, ItemExitingEditModeEventArgs e)
        {
            this.isFolderNameCheck = false;

            Boolean isSame = false;
            // The switch only catches reserved names; the loop below still has to run to catch
            // duplicates.
            string setCaption = e.Editor.Value.ToString();
            switch (setCaption)
            {
                case NOFILTER_CAPTION:
                case HOJINFILTER_CAPTION:
                case HOTEIFILTER_CAPTION:
                case UCHIFILTER_CAPTION:
                case GENKAFILTER_CAPTION:
                case SHOTOKUFILTER_CAPTION:
                case SHOHIFILTER_CAPTION:
                case SOZOKUFILTER_CAPTION:
                case "":
                    isSame = true;
                    break;
            }

            foreach (FilterItem item in this.Userfilter.FilterItems)
            {
                if (item.Key != e.Item.Key && item.Caption == e.Editor.Value.ToString())
                {
                    isSame = true;
                    break;
                }
            }

            if (isSame)
            {
                MessageMan.MessageShow("N29");
                // Cancelling keeps the editor open with the rejected text. The flag set next
                // blocks closing the form and the add or delete actions.
                e.Cancel = true;

                this.isFolderNameCheck = true;
            }
        }

        /// <summary>
        /// Built-in entries cannot be renamed, because their edit is cancelled before it starts.
        /// </summary>
        private void ListView_FilterItem_ItemEnteringEditMode(object sender, ItemEnteringEditModeEventArgs e)
        {
            switch (e.Item.Key)
            {
                case "NoFilter":
                case "HojinFilter":
                case "HoteiFilter":
                case "UchiFilter":
                case "GenkaFilter":
                case "ShotokuFilter":
                case "ShohiFilter":
                case "SozokuFilter":

                    e.Cancel = true;
                    return;
            }

            // Selected and active items use black text during editing; ItemExitedEditMode sets
            // them back to white.
            ListView_FilterItem.ItemSettings.SelectedAppearance.ForeColor = System.Drawing.Color.Black;
            this.ListView_FilterItem.ItemSettings.ActiveAppearance.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// One handler is shared by all six group check boxes. Each box enables or disables its own
        /// condition group, and FilterItemSave stores only the groups whose box is checked.
        /// </summary>
        private void ultraCheckEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (sender == this.checkGroupZeimoku)
            {
                this.ultraGroupBoxZeimoku.Enabled = this.checkGroupZeimoku.Checked;
            }
            else if (sender == this.checkGroupHojinNo)
            {
                this.ultraGroupBoxNumber.Enabled = this.checkGroupHojinNo.Checked;
            }
            else if (sender == this.checkGroupHojinName)
            {
                this.ultraGroupBoxName.Enabled = this.checkGroupHojinName.Checked;
            }
            else if (sender == this.checkGroupDeleteDate)
            {
                this.ultraGroupBoxDeleteDate.Enabled = this.checkGroupDeleteDate.Checked;
            }
            else if (sender == this.checkGroupLastWrite)
            {
                this.ultraGroupBoxLastWrite.Enabled = this.checkGroupLastWrite.Checked;
            }
            else if (sender == this.checkGroupCloud)
            {
                this.ultraGroupBoxCloud.Enabled = this.checkGroupCloud.Checked;
            }
        }

        /// <summary>
        /// Selects the whole value when the editor gets focus. The sender must be an
        /// UltraNumericEditor.
        /// </summary>
        private void ultraNumericEditor1_Enter(object sender, EventArgs e)
        {
            (sender as UltraNumericEditor).SelectAll();
        }

        #endregion

        #region フィルタ関連

        /// <summary>
        /// フィルタ項目をListupする
        /// </summary>
        private void FilterManListUp()
        {
            try
            {
                // Suppresses ItemActivated while the items are cleared and re-added, so that no
                // save or load runs halfway through the rebuild. The finally block turns it back
                // off even if the rebuild fails.
                this.activateStop = true;

                this.ListView_FilterItem.Items.Clear();

                UltraListViewItem listitem;

                foreach (FilterItem filterItem in this.userfilter.FilterItems)
                {
                    listitem = new UltraListViewItem(filterItem.Key);
                    listitem.Value = filterItem.Caption;

                    this.ListView_FilterItem.Items.Add(listitem);

                    // Even positions (0, 2, 4 and so on) get an Azure background, so the rows
                    // alternate in colour.
                    if (listitem.Index % 2 == 0)
                    {
                        listitem.Appearance.BackColor = System.Drawing.Color.Azure;
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                this.activateStop = false;
            }
        }

        /// <summary>
        /// Adds each of six built-in filters only when its key is missing, so repeated calls do not
        /// create duplicates. Each one is inserted at index 0, so when all are missing the final
        /// order is NoFilter, HoteiFilter, ShotokuFilter, SozokuFilter, ShohiFilter, GenkaFilter,
        /// followed by the existing items.
        /// </summary>
        public static void SystemFilterAdd(FilterManager userfilter_)
        {
            FilterItem item;
            FilterDetail filterdetail;
            if (userfilter_["GenkaFilter"] == null)
            {
                item = new FilterItem();
                item.Caption = GENKAFILTER_CAPTION;
                item.Key = "GenkaFilter";
                item.FilterDetails.Clear();

                // Each tax-type built-in holds one enabled "Zeimoku" condition that must equal its
                // own caption.
                filterdetail = new FilterDetail();
                filterdetail.Enabled = true;
                filterdetail.ITTagName = "Zeimoku";
                filterdetail.CheckString = GENKAFILTER_CAPTION;
                filterdetail.FilterType = StringFilterType.次の値に一致する;
                item.FilterDetails.Add(filterdetail);

                userfilter_.FilterItems.Insert(0, item);
            }

            if (userfilter_["ShohiFilter"] == null)
            {
                item = new FilterItem();
                item.Caption = SHOHIFILTER_CAPTION;
                item.Key = "ShohiFilter";
                item.FilterDetails.Clear();

                filterdetail = new FilterDetail();
                filterdetail.Enabled = true;
                filterdetail.ITTagName = "Zeimoku";
                filterdetail.CheckString = SHOHIFILTER_CAPTION;
                filterdetail.FilterType = StringFilterType.次の値に一致する;
                item.FilterDetails.Add(filterdetail);

                userfilter_.FilterItems.Insert(0, item);
            }

            if (userfilter_["SozokuFilter"] == null)
            {
                item = new FilterItem();
                item.Caption = SOZOKUFILTER_CAPTION;
                item.Key = "SozokuFilter";
                item.FilterDetails.Clear();

                filterdetail = new FilterDetail();
                filterdetail.Enabled = true;
                filterdetail.ITTagName = "Zeimoku";
                filterdetail.CheckString = SOZOKUFILTER_CAPTION;
                filterdetail.FilterType = StringFilterType.次の値に一致する;
                item.FilterDetails.Add(filterdetail);

                userfilter_.FilterItems.Insert(0, item);
            }

            if (userfilter_["ShotokuFilter"] == null)
            {
                item = new FilterItem();
                item.Caption = SHOTOKUFILTER_CAPTION;
                item.Key = "ShotokuFilter";
                item.FilterDetails.Clear();

                filterdetail = new FilterDetail();
                filterdetail.Enabled = true;
                filterdetail.ITTagName = "Zeimoku";
                filterdetail.CheckString = SHOTOKUFILTER_CAPTION;
                filterdetail.FilterType = StringFilterType.次の値に一致する;
                item.FilterDetails.Add(filterdetail);

                userfilter_.FilterItems.Insert(0, item);
            }

            if (userfilter_["HoteiFilter"] == null)
            {
                item = new FilterItem();
                item.Caption = HOTEIFILTER_CAPTION;
                item.Key = "HoteiFilter";
                item.FilterDetails.Clear();

                filterdetail = new FilterDetail();
                filterdetail.Enabled = true;
                filterdetail.ITTagName = "Zeimoku";
                filterdetail.CheckString = HOTEIFILTER_CAPTION;
                filterdetail.FilterType = StringFilterType.次の値に一致する;
                item.FilterDetails.Add(filterdetail);

                userfilter_.FilterItems.Insert(0, item);
            }

            // NoFilter has no conditions, and it is inserted last so that it ends up first.
            if (userfilter_["NoFilter"] == null)
            {
                item = new FilterItem();
                item.Caption = NOFILTER_CAPTION;
                item.Key = "NoFilter";
                item.FilterDetails.Clear();

                userfilter_.FilterItems.Insert(0, item);
            }
        }

        private void ComboBoxSet()
        {
            this.comboZeimoku.Items.Clear();
            // The tax-type choices are the five built-in captions listed here. FilterItemLoad and
            // FilterItemSave move the selected text in and out of this box.
            this.comboZeimoku.Items.AddRange(new object[] {
            HOTEIFILTER_CAPTION,
            SHOTOKUFILTER_CAPTION,
            SOZOKUFILTER_CAPTION,
            SHOHIFILTER_CAPTION,
            GENKAFILTER_CAPTION});

            this.comboCloud.Items.AddRange(new object[] {
            SAVE_LOCAL,
            SAVE_CLOUD});

            this.comboHojinName.Items.Clear();
            this.comboHojinNo.Items.Clear();
            // The names are added in the enum's declaration order. FilterItemLoad uses
            // (int)FilterType as SelectedIndex into these lists, and FilterItemSave parses the
            // selected text back with Enum.Parse.
            foreach (string value in Enum.GetNames(typeof(StringFilterType)))
            {
                this.comboHojinName.Items.Add(value);
                this.comboHojinNo.Items.Add(value);
            }
        }

        /// <summary>
        /// Walks the control tree recursively and gives each input control a neutral value: the
        /// first combo entry, empty text, zero, or the current date and time.
        /// </summary>
        private void SettingInitialize(Control Control_)
        {
            foreach (Control item in Control_.Controls)
            {
                // The group check boxes are plain CheckBox controls, which no branch here matches.
                // FilterItemLoad clears them instead.
                if (item is ComboBox)
                {
                    (item as ComboBox).SelectedIndex = 0;
                }
                else if (item is TextBox)
                {
                    (item as TextBox).Text = "";
                }
                else if (item is UltraCheckEditor)
                {
                    (item as UltraCheckEditor).Checked = false;
                }
                else if (item is UltraNumericEditor)
                {
                    (item as UltraNumericEditor).Value = 0;
                }
                else if (item is MaskedTextBox)
                {
                    (item as MaskedTextBox).Text = "";
                }
                else if (item is DateTimePicker)
                {
                    (item as DateTimePicker).Value = DateTime.Now;
                }

                // Containers such as panels and group boxes are searched as well, so controls
                // nested at any depth are reached.
                if (item.HasChildren)
                {
                    SettingInitialize(item);
                }
            }
        }

        /// <summary>
        /// Shows the current item in the controls. Every failure is swallowed, so an unreadable
        /// detail leaves the rest of the controls partly loaded.
        /// </summary>
        private void FilterItemLoad()
        {
            try
            {
                this.ultraLabelSettingTitle.Text = this.currentFilterItem.Caption;

                // All boxes are cleared first, so only the conditions the item actually has end up
                // ticked. Each change also enables or disables its group through
                // ultraCheckEditor_CheckedChanged.
                this.checkGroupZeimoku.Checked = false;
                this.checkGroupHojinNo.Checked = false;
                this.checkGroupHojinName.Checked = false;
                this.checkGroupDeleteDate.Checked = false;
                this.checkGroupLastWrite.Checked = false;
                this.checkGroupCloud.Checked = false;

                switch (this.currentFilterItem.Key)
                {
                    case "NoFilter":
                        // The whole settings area is disabled for built-in filters, so their
                        // preset can be seen but not edited.
                        this.groupBoxBase.Enabled = false;
                        break;

                    case "HojinFilter":
                        this.checkGroupZeimoku.Checked = true;
                        this.comboZeimoku.Text = HOJINFILTER_CAPTION;
                        this.groupBoxBase.Enabled = false;
                        break;

                    case "HoteiFilter":
                        this.checkGroupZeimoku.Checked = true;
                        this.comboZeimoku.Text = HOTEIFILTER_CAPTION;
                        this.groupBoxBase.Enabled = false;
                        break;

                    case "UchiFilter":
                        this.checkGroupZeimoku.Checked = true;
                        this.comboZeimoku.Text = UCHIFILTER_CAPTION;
                        this.groupBoxBase.Enabled = false;
                        break;

                    case "GenkaFilter":
                        this.checkGroupZeimoku.Checked = true;
                        this.comboZeimoku.Text = GENKAFILTER_CAPTION;
                        this.groupBoxBase.Enabled = false;
                        break;

                    case "ShotokuFilter":
                        this.checkGroupZeimoku.Checked = true;
                        this.comboZeimoku.Text = SHOTOKUFILTER_CAPTION;
                        this.groupBoxBase.Enabled = false;
                        break;

                    case "ShohiFilter":
                        this.checkGroupZeimoku.Checked = true;
                        this.comboZeimoku.Text = SHOHIFILTER_CAPTION;
                        this.groupBoxBase.Enabled = false;
                        break;

                    case "SozokuFilter":
                        this.checkGroupZeimoku.Checked = true;
                        this.comboZeimoku.Text = SOZOKUFILTER_CAPTION;
                        this.groupBoxBase.Enabled = false;
                        break;
                    // User items are applied one detail at a time by tag name. Tags not listed
                    // here are ignored, and a tag that appears twice is overwritten by its later
                    // entry.
                    default:
                        this.groupBoxBase.Enabled = true;
                        foreach (FilterDetail item in this.currentFilterItem.FilterDetails)
                        {
                            switch (item.ITTagName)
                            {
                                case "Zeimoku":
                                    this.checkGroupZeimoku.Checked = item.Enabled;
                                    this.comboZeimoku.Text = item.CheckString;
                                    break;

                                case "X_Number":
                                    this.checkGroupHojinNo.Checked = item.Enabled;
                                    this.comboHojinNo.SelectedIndex = (int)item.FilterType;
                                    // The stored pattern is turned back into the typed text, for
                                    // example "A\.B.*" becomes "A.B*".
                                    this.textHojinNo.Text = this.ParticularStringReChange(item.CheckString);
                                    break;

                                case "X_NOZEISHANM":
                                    this.checkGroupHojinName.Checked = item.Enabled;
                                    this.comboHojinName.SelectedIndex = (int)item.FilterType;
                                    this.textHojinName.Text = this.ParticularStringReChange(item.CheckString);
                                    break;

                                case "X_Cloud":
                                    this.checkGroupCloud.Checked = item.Enabled;
                                    this.comboCloud.Text = item.CheckString;
                                    break;

                                case "X_DeleteYotei":
                                    this.checkGroupDeleteDate.Checked = item.Enabled;
                                    this.dateTimePickerStart2.Value = item.DateMin;
                                    this.dateTimePickerEnd2.Value = item.DateMax;
                                    break;

                                case "LastWriteTime":
                                    this.checkGroupLastWrite.Checked = item.Enabled;
                                    this.dateTimePickerStart.Value = item.DateMin;
                                    this.dateTimePickerEnd.Value = item.DateMax;
                                    break;
                            }
                        }

                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds the current item's conditions from the controls. This must run before
        /// SettingInitialize resets them.
        /// </summary>
        private void FilterItemSave()
        {
            FilterDetail item;

            // Built-in items return here, so their preset conditions are never overwritten by
            // whatever the controls show.
            switch (this.currentFilterItem.Key)
            {
                case "NoFilter":
                case "HojinFilter":
                case "HoteiFilter":
                case "UchiFilter":
                case "GenkaFilter":
                    return;
                case "ShotokuFilter":
                case "ShohiFilter":
                case "SozokuFilter":

                    return;
            }

            // The list is rebuilt from scratch, so a group whose box is unchecked leaves no detail
            // at all. Every detail written here therefore has Enabled set to true.
            this.currentFilterItem.FilterDetails.Clear();

            if (this.checkGroupZeimoku.Checked)
            {
                item = new FilterDetail();
                item.Enabled = true;
                item.DataType = FilterDataType.String;
                item.ITTagName = "Zeimoku";
                item.FilterType = StringFilterType.次の値に一致する;
                item.CheckString = this.ParticularStringChange(this.comboZeimoku.Text);
                this.currentFilterItem.FilterDetails.Add(item);
            }

            if (this.checkGroupHojinNo.Checked)
            {
                item = new FilterDetail();
                item.Enabled = true;
                item.DataType = FilterDataType.String;
                item.ITTagName = "X_Number";
                // The combo box holds enum names, so Enum.Parse turns the selected text straight
                // back into the filter type.
                item.FilterType = (StringFilterType)Enum.Parse(typeof(StringFilterType), this.comboHojinNo.Text);
                item.CheckString = this.ParticularStringChange(this.textHojinNo.Text);
                this.currentFilterItem.FilterDetails.Add(item);
            }

            if (this.checkGroupHojinName.Checked)
            {
                item = new FilterDetail();
                item.Enabled = true;
                item.DataType = FilterDataType.String;
                item.ITTagName = "X_NOZEISHANM";
                item.FilterType = (StringFilterType)Enum.Parse(typeof(StringFilterType), this.comboHojinName.Text);
                item.CheckString = this.ParticularStringChange(this.textHojinName.Text);
                this.currentFilterItem.FilterDetails.Add(item);
            }

            if (this.checkGroupCloud.Checked)
            {
                item = new FilterDetail();
                item.Enabled = true;
                item.DataType = FilterDataType.String;
                item.ITTagName = "X_Cloud";
                item.FilterType = StringFilterType.次の値に一致する;
                item.CheckString = this.ParticularStringChange(this.comboCloud.Text);
                this.currentFilterItem.FilterDetails.Add(item);
            }

            // Date ranges are stored as raw DateTime values taken straight from the two pickers,
            // with no text escaping.
            if (this.checkGroupDeleteDate.Checked)
            {
                item = new FilterDetail();
                item.Enabled = true;
                item.DataType = FilterDataType.DateTimeRaw;
                item.ITTagName = "X_DeleteYotei";
                item.DateMin = this.dateTimePickerStart2.Value;
                item.DateMax = this.dateTimePickerEnd2.Value;
                this.currentFilterItem.FilterDetails.Add(item);
            }

            if (this.checkGroupLastWrite.Checked)
            {
                item = new FilterDetail();
                item.Enabled = true;
                item.DataType = FilterDataType.DateTimeRaw;
                item.ITTagName = "LastWriteTime";
                item.DateMin = this.dateTimePickerStart.Value;
                item.DateMax = this.dateTimePickerEnd.Value;
                this.currentFilterItem.FilterDetails.Add(item);
            }
        }

        /// <summary>
        /// Turns user text into a regular-expression pattern: special characters are escaped and
        /// "*" becomes the wildcard ".*". For example, "A.B*" becomes "A\.B.*".
        /// </summary>
        private String ParticularStringChange(String checkString_)
        {
            // The backslash is handled first, so that the backslashes added by the later
            // replacements are not doubled.
            checkString_ = checkString_.Replace(@"\", @"\\");
            checkString_ = checkString_.Replace(@".", @"\.");
            checkString_ = checkString_.Replace(@"^", @"\^");
            checkString_ = checkString_.Replace(@"$", @"\$");
            checkString_ = checkString_.Replace(@"[", @"\[");
            checkString_ = checkString_.Replace(@"]", @"\]");
            checkString_ = checkString_.Replace(@"+", @"\+");
            checkString_ = checkString_.Replace(@"?", @"\?");
            checkString_ = checkString_.Replace(@"|", @"\|");
            checkString_ = checkString_.Replace(@"(", @"\(");
            checkString_ = checkString_.Replace(@")", @"\)");
            // This is replaced last, so the "." it inserts is not escaped by the earlier "." rule.
            checkString_ = checkString_.Replace(@"*", @".*");
            return checkString_;
        }


        /// <summary>
        /// Reverses ParticularStringChange so the text boxes show what the user typed. For example,
        /// "A\.B.*" becomes "A\.B*" after the first step and "A.B*" at the end.
        /// </summary>
        private String ParticularStringReChange(String checkString_)
        {
            // ".*" is restored before "\." is unescaped. Doing it in the other order could turn an
            // escaped dot next to a star into a wildcard.
            checkString_ = checkString_.Replace(@".*", @"*");
            checkString_ = checkString_.Replace(@"\\", @"\");
            checkString_ = checkString_.Replace(@"\.", @".");
            checkString_ = checkString_.Replace(@"\^", @"^");
            checkString_ = checkString_.Replace(@"\$", @"$");
            checkString_ = checkString_.Replace(@"\[", @"[");
            checkString_ = checkString_.Replace(@"\]", @"]");
            checkString_ = checkString_.Replace(@"\+", @"+");
            checkString_ = checkString_.Replace(@"\?", @"?");
            checkString_ = checkString_.Replace(@"\|", @"|");
            checkString_ = checkString_.Replace(@"\(", @"(");
            checkString_ = checkString_.Replace(@"\)", @")");
            return checkString_;
        }
        #endregion

        /// <summary>
        /// ヘルプボタンが押されたとき
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // Opens help for this form by passing its Name and the HELP_INDEX value.
            MgmtHelp.HelpMain(this.Name, this.HELP_INDEX);
        }

        /// <summary>
        /// F1 opens the same help as the help button. Other keys are passed through untouched.
        /// </summary>
        private void FormSearchBase_KeyDown(object sender, KeyEventArgs e)
        {
            //F1キーを押したとき
            if (Keys.F1 == e.KeyCode)
            {
                this.buttonHelp_Click(sender, e);
                return;
            }
        }


    }
}
