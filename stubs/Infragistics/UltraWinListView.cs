// Stand-in for the Infragistics WinForms suite (namespace Infragistics.Win.UltraWinListView).
// The list view is a ListView (list style, single selection) with keyed items, an active item and
// in-place renaming through a TextBox laid over the item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    /// <summary>リストビュー</summary>
    public class UltraListView : ListView, ISupportInitialize
    {
        private readonly UltraListViewItemsCollection items;
        private readonly UltraListViewSelectedItemsCollection selectedItems;
        private UltraListViewItem activeItem;
        private UltraListViewItem editItem;
        private TextBox editor;
        private bool internalSelect;
        private bool committing;
        private UltraListViewItem activeAtMouseDown;

        public event ItemActivatedEventHandler ItemActivated;
        public event ItemEnteringEditModeEventHandler ItemEnteringEditMode;
        public event ItemExitingEditModeEventHandler ItemExitingEditMode;
        public event ItemExitedEditModeEventHandler ItemExitedEditMode;

        public UltraListView()
        {
            items = new UltraListViewItemsCollection(this);
            selectedItems = new UltraListViewSelectedItemsCollection(this);
            ItemSettings = new UltraListViewItemSettings(this);
            ViewSettingsList = new UltraListViewListSettings();
            base.View = System.Windows.Forms.View.List;
            MultiSelect = false;
            HideSelection = false;
        }

        public new UltraListViewItemsCollection Items { get { return items; } }
        public new UltraListViewSelectedItemsCollection SelectedItems { get { return selectedItems; } }
        public UltraListViewItem ActiveItem { get { return activeItem; } }
        public UltraListViewItemSettings ItemSettings { get; }
        public UltraListViewListSettings ViewSettingsList { get; }
        /// <summary>
        /// This stub only stores the value and the control always shows the List view set in the
        /// constructor, whereas in Infragistics setting View switches the display style of the list
        /// view.
        /// </summary>
        public new UltraListViewStyle View { get; set; }
        /// <summary>
        /// This stub stores BorderStyle without applying it to the control's border, unlike
        /// Infragistics, where it changes how the border is drawn.
        /// </summary>
        public new UIElementBorderStyle BorderStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        internal ListViewItemCollection InnerItems { get { return base.Items; } }
        internal SelectedListViewItemCollection InnerSelectedItems { get { return base.SelectedItems; } }
        internal bool IsEditing(UltraListViewItem item) { return editItem == item && item != null; }

        /// <summary>項目をアクティブにして ItemActivated を発生する</summary>
        internal void Activate(UltraListViewItem item)
        {
            if (editItem != null && editItem != item) CommitEdit(false);
            activeItem = item;
            internalSelect = true;
            try
            {
                item.ListViewItem.Focused = true;
                item.ListViewItem.EnsureVisible();
            }
            finally
            {
                internalSelect = false;
            }
            ItemActivated?.Invoke(this, new ItemActivatedEventArgs(item));
        }

        internal void Select(UltraListViewItem item)
        {
            internalSelect = true;
            try
            {
                item.ListViewItem.Selected = true;
            }
            finally
            {
                internalSelect = false;
            }
        }

        internal void ItemsCleared()
        {
            if (editItem != null) CloseEditor();
            activeItem = null;
        }

        /// <summary>利用者の操作で選択が変わった時は、その項目をアクティブにする</summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (internalSelect || base.SelectedItems.Count == 0) return;
            var item = base.SelectedItems[0].Tag as UltraListViewItem;
            if (item != null && item != activeItem) Activate(item);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            activeAtMouseDown = activeItem;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // アクティブな項目をもう一度クリックすると名前の編集を始める
            ListViewItem hit = GetItemAt(e.X, e.Y);
            if (e.Button == MouseButtons.Left && hit != null && hit.Tag == activeAtMouseDown && activeAtMouseDown != null)
                BeginEdit(activeAtMouseDown);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.F2 && activeItem != null) BeginEdit(activeItem);
        }

        internal void BeginEdit(UltraListViewItem item)
        {
            if (editItem == item || ItemSettings.AllowEdit != DefaultableBoolean.True || item.Owner != this) return;
            if (editItem != null && !CommitEdit(false)) return;
            var args = new ItemEnteringEditModeEventArgs(item);
            ItemEnteringEditMode?.Invoke(this, args);
            if (args.Cancel) return;
            Focus();
            editItem = item;
            Rectangle r = item.ListViewItem.GetBounds(ItemBoundsPortion.Label);
            editor = new EditBox { Text = item.Text, Font = Font, Bounds = new Rectangle(r.X, r.Y, Math.Max(r.Width + 40, 120), r.Height + 4) };
            editor.KeyDown += Editor_KeyDown;
            editor.LostFocus += Editor_LostFocus;
            Controls.Add(editor);
            editor.Focus();
            editor.SelectAll();
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = e.SuppressKeyPress = true;
                if (CommitEdit(false)) Focus();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = e.SuppressKeyPress = true;
                if (CommitEdit(true)) Focus();
            }
        }

        /// <summary>フォーカスが移ると(その場で)編集を確定する</summary>
        private void Editor_LostFocus(object sender, EventArgs e)
        {
            if (editItem != null) CommitEdit(false);
        }

        /// <summary>編集を終える。ItemExitingEditMode で取り消されたら編集を続けて false を返す</summary>
        internal bool CommitEdit(bool cancel)
        {
            if (editItem == null) return true;
            if (committing) return false;
            committing = true;
            UltraListViewItem item = editItem;
            try
            {
                if (cancel) editor.Text = item.Text;
                var args = new ItemExitingEditModeEventArgs(item, new EmbeddableEditorBase(editor.Text));
                ItemExitingEditMode?.Invoke(this, args);
                if (args.Cancel)
                {
                    // 編集中のまま残す
                    if (IsHandleCreated) BeginInvoke((MethodInvoker)(() => { if (editor != null) { editor.Focus(); editor.SelectAll(); } }));
                    return false;
                }
                item.Value = editor.Text;
                CloseEditor();
            }
            finally
            {
                committing = false;
            }
            ItemExitedEditMode?.Invoke(this, new ItemExitedEditModeEventArgs(item));
            return true;
        }

        private void CloseEditor()
        {
            TextBox tb = editor;
            editor = null;
            editItem = null;
            if (tb == null) return;
            tb.LostFocus -= Editor_LostFocus;
            Controls.Remove(tb);
            tb.Dispose();
        }

        /// <summary>Enter / Esc を既定ボタンに渡さず編集の確定・取消に使う編集欄</summary>
        private sealed class EditBox : TextBox
        {
            protected override bool IsInputKey(Keys keyData)
            {
                Keys k = keyData & Keys.KeyCode;
                return k == Keys.Enter || k == Keys.Escape || base.IsInputKey(keyData);
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            foreach (UltraListViewItem item in items) item.ApplyAppearance();
        }
    }

    /// <summary>項目のコレクション</summary>
    public class UltraListViewItemsCollection : IEnumerable<UltraListViewItem>
    {
        private readonly UltraListView owner;

        internal UltraListViewItemsCollection(UltraListView owner) { this.owner = owner; }

        public int Count { get { return owner.InnerItems.Count; } }
        public UltraListViewItem this[int index] { get { return (UltraListViewItem)owner.InnerItems[index].Tag; } }

        public UltraListViewItem this[string key]
        {
            get
            {
                foreach (ListViewItem lvi in owner.InnerItems)
                    if (string.Equals(((UltraListViewItem)lvi.Tag).Key, key, StringComparison.OrdinalIgnoreCase)) return (UltraListViewItem)lvi.Tag;
                throw new KeyNotFoundException("項目がありません: " + key);
            }
        }

        public void Add(UltraListViewItem item)
        {
            item.Owner = owner;
            owner.InnerItems.Add(item.ListViewItem);
        }

        public void Clear()
        {
            owner.ItemsCleared();
            foreach (ListViewItem lvi in owner.InnerItems) ((UltraListViewItem)lvi.Tag).Owner = null;
            owner.InnerItems.Clear();
        }

        public IEnumerator<UltraListViewItem> GetEnumerator()
        {
            var list = new List<UltraListViewItem>();
            foreach (ListViewItem lvi in owner.InnerItems) list.Add((UltraListViewItem)lvi.Tag);
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>選択中の項目</summary>
    public class UltraListViewSelectedItemsCollection
    {
        private readonly UltraListView owner;

        internal UltraListViewSelectedItemsCollection(UltraListView owner) { this.owner = owner; }

        public int Count { get { return owner.InnerSelectedItems.Count; } }
        public UltraListViewItem this[int index] { get { return (UltraListViewItem)owner.InnerSelectedItems[index].Tag; } }
        public void Add(UltraListViewItem item) { owner.Select(item); }
    }

    /// <summary>値を持つ項目の基底</summary>
    public abstract class ItemBase
    {
        public abstract object Value { get; set; }
    }

    /// <summary>リストビューの項目(Text は Value の文字列)</summary>
    public class UltraListViewItem : ItemBase
    {
        private object value;
        private Appearance appearance;

        public UltraListViewItem(string key)
        {
            Key = key;
            ListViewItem = new ListViewItem(key) { Tag = this };
        }

        internal ListViewItem ListViewItem { get; }
        internal UltraListView Owner;

        public string Key { get; }

        public override object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                ListViewItem.Text = Text;
            }
        }

        public string Text { get { return value != null ? value.ToString() : ""; } }
        public int Index { get { return ListViewItem.Index; } }

        public Appearance Appearance
        {
            get
            {
                if (appearance == null) appearance = new Appearance();
                // 取得後に書き換えられる色を、描画前に反映する
                if (Owner != null && Owner.IsHandleCreated) Owner.BeginInvoke((MethodInvoker)ApplyAppearance);
                return appearance;
            }
        }

        internal void ApplyAppearance()
        {
            if (appearance == null) return;
            if (!appearance.BackColor.IsEmpty) ListViewItem.BackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty) ListViewItem.ForeColor = appearance.ForeColor;
        }

        public void Activate()
        {
            if (Owner != null) Owner.Activate(this);
        }

        public void BeginEdit()
        {
            if (Owner != null) Owner.BeginEdit(this);
        }

        /// <summary>編集を終える(cancel = false で確定)</summary>
        public void EndEdit(bool cancel)
        {
            if (Owner != null && Owner.IsEditing(this)) Owner.CommitEdit(cancel);
        }

        public bool IsInEditMode { get { return Owner != null && Owner.IsEditing(this); } }
    }

    public class UltraListViewItemSettings
    {
        private readonly UltraListView owner;
        private Appearance selectedAppearance;
        private Appearance activeAppearance;

        internal UltraListViewItemSettings(UltraListView owner) { this.owner = owner; }

        public DefaultableBoolean AllowEdit { get; set; }
        public bool HideSelection
        {
            get { return owner.HideSelection; }
            set { owner.HideSelection = value; }
        }
        public bool HotTracking
        {
            get { return owner.HotTracking; }
            set { owner.HotTracking = value; }
        }
        /// <summary>
        /// This stub stores SelectionType but never reads it, so selection stays single because of
        /// the MultiSelect = false set in the constructor, whereas in Infragistics this property
        /// decides how many items can be selected.
        /// </summary>
        public SelectionType SelectionType { get; set; }
        /// <summary>
        /// This stub stores HotTrackingAppearance but never applies it to hot-tracked items, unlike
        /// Infragistics, which draws the item under the mouse with it.
        /// </summary>
        public Appearance HotTrackingAppearance { get; set; }
        /// <summary>
        /// The SelectedAppearance and ActiveAppearance objects returned here are never read when
        /// items are drawn in this stub, whereas Infragistics uses them to color the selected and
        /// active items.
        /// </summary>
        public Appearance SelectedAppearance { get { return selectedAppearance ?? (selectedAppearance = new Appearance()); } }
        public Appearance ActiveAppearance { get { return activeAppearance ?? (activeAppearance = new Appearance()); } }
    }

    public class UltraListViewListSettings
    {
        /// <summary>
        /// This stub stores ImageSize and MultiColumn without passing either to the underlying
        /// ListView, unlike Infragistics, where they change how the list view lays out its items.
        /// </summary>
        public Size ImageSize { get; set; }
        public bool MultiColumn { get; set; }
    }

    public delegate void ItemActivatedEventHandler(object sender, ItemActivatedEventArgs e);
    public delegate void ItemEnteringEditModeEventHandler(object sender, ItemEnteringEditModeEventArgs e);
    public delegate void ItemExitingEditModeEventHandler(object sender, ItemExitingEditModeEventArgs e);
    public delegate void ItemExitedEditModeEventHandler(object sender, ItemExitedEditModeEventArgs e);

    public class ItemActivatedEventArgs : EventArgs
    {
        public ItemActivatedEventArgs(UltraListViewItem item) { Item = item; }
        public UltraListViewItem Item { get; }
    }

    public class ItemEnteringEditModeEventArgs : CancelEventArgs
    {
        public ItemEnteringEditModeEventArgs(UltraListViewItem item) { Item = item; }
        public UltraListViewItem Item { get; }
    }

    public class ItemExitingEditModeEventArgs : CancelEventArgs
    {
        public ItemExitingEditModeEventArgs(UltraListViewItem item, EmbeddableEditorBase editor)
        {
            Item = item;
            Editor = editor;
        }
        public UltraListViewItem Item { get; }
        public EmbeddableEditorBase Editor { get; }
    }

    public class ItemExitedEditModeEventArgs : EventArgs
    {
        public ItemExitedEditModeEventArgs(UltraListViewItem item) { Item = item; }
        public UltraListViewItem Item { get; }
    }

    public enum SelectionType { Default, Single }
    public enum UltraListViewStyle { List }
}
