// Stand-in for the Infragistics WinForms suite (namespace Infragistics.Win.UltraWinToolbars).
// Toolbars are shown as a ToolStrip in the top dock area, popup menu tools as context menus.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>ツールバーとツールの管理</summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private int initCount;
        private bool showToolTips = true;
        private ToolStrip strip;
        private readonly List<UltraToolbarsDockArea> areas = new List<UltraToolbarsDockArea>();
        private readonly Dictionary<ToolBase, List<ToolStripItem>> items = new Dictionary<ToolBase, List<ToolStripItem>>();
        private readonly Dictionary<string, ContextMenuStrip> menus = new Dictionary<string, ContextMenuStrip>(StringComparer.OrdinalIgnoreCase);

        public event ToolClickEventHandler ToolClick;
        public event ToolEventHandler ToolValueChanged;
        public event BeforeToolDropdownEventHandler BeforeToolDropdown;

        public UltraToolbarsManager(IContainer container)
        {
            if (container != null) container.Add(this);
            Tools = new ToolsCollection(this);
            Toolbars = new UltraToolbarsCollection();
            ToolbarSettings = new ToolbarSettings(this);
            MenuSettings = new MenuSettings();
        }

        public ToolsCollection Tools { get; }
        public UltraToolbarsCollection Toolbars { get; }
        public ToolbarSettings ToolbarSettings { get; }
        public MenuSettings MenuSettings { get; }

        public bool ShowToolTips
        {
            get { return showToolTips; }
            set { showToolTips = value; UpdateToolTips(); }
        }
        /// <summary>
        /// BalloonTip is stored but ignored in this stub, where tooltips are always the ordinary
        /// ToolStrip ones.
        /// </summary>
        public ToolTipDisplayStyle ToolTipDisplayStyle { get; set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public ImageList ImageListLarge { get; set; }
        public ImageList ImageListSmall { get; set; }
        public bool UseLargeImagesOnToolbar { get; set; }
        public DefaultableBoolean AlwaysShowMenusExpanded { get; set; }
        public int DesignerFlags { get; set; }
        public RuntimeCustomizationOptions RuntimeCustomizationOptions { get; set; }
        public SaveSettingsFormat SaveSettingsFormat { get; set; }
        public string SettingsKey { get; set; }
        public int ShowFullMenusDelay { get; set; }
        /// <summary>
        /// Style is only kept as a value in this stub and toolbars are always drawn as a plain
        /// ToolStrip, unlike Infragistics, which changes the look of toolbars and menus by it.
        /// </summary>
        public ToolbarStyle Style { get; set; }

        /// <summary>初期化の開始(入れ子可。表示中のツールは作り直さない)</summary>
        public void BeginInit()
        {
            initCount++;
            if (strip != null) strip.SuspendLayout();
        }

        public void EndInit()
        {
            if (initCount == 0) return;
            initCount--;
            if (strip != null) strip.ResumeLayout(true);
            if (initCount == 0) EnsureBuilt();
        }

        /// <summary>コントロール(と子コントロール)の右クリックでポップアップメニューを表示する</summary>
        public void SetContextMenuUltra(Control control, string popupMenuToolKey)
        {
            ContextMenuStrip menu;
            if (!menus.TryGetValue(popupMenuToolKey, out menu))
            {
                menu = new ContextMenuStrip();
                string key = popupMenuToolKey;
                menu.Opening += (s, e) => OnMenuOpening((ContextMenuStrip)s, key, e);
                menus[popupMenuToolKey] = menu;
            }
            SetMenuRecursive(control, menu);
        }

        private static void SetMenuRecursive(Control control, ContextMenuStrip menu)
        {
            control.ContextMenuStrip = menu;
            control.ControlAdded -= ControlAddedHandler;
            control.ControlAdded += ControlAddedHandler;
            foreach (Control child in control.Controls) SetMenuRecursive(child, menu);
        }

        private static void ControlAddedHandler(object sender, ControlEventArgs e)
        {
            var menu = ((Control)sender).ContextMenuStrip;
            if (menu != null) SetMenuRecursive(e.Control, menu);
        }

        private void OnMenuOpening(ContextMenuStrip menu, string key, CancelEventArgs e)
        {
            var popup = Tools.Find(key) as PopupMenuTool;
            if (popup == null) { e.Cancel = true; return; }
            var args = new BeforeToolDropdownEventArgs(popup);
            BeforeToolDropdown?.Invoke(this, args);
            if (args.Cancel) { e.Cancel = true; return; }
            // The context menu is filled only on its first opening, so tools added to the popup
            // later do not appear in this stub, unlike Infragistics, which builds the menu from
            // the current tools.
            if (menu.Items.Count == 0) FillItems(menu.Items, popup.Tools, false);
            e.Cancel = false;
        }

        internal void AttachArea(UltraToolbarsDockArea area)
        {
            if (!areas.Contains(area)) areas.Add(area);
            if (initCount == 0) EnsureBuilt();
        }

        /// <summary>上部のドック領域にツールバーを表示する(一度だけ作る)</summary>
        private void EnsureBuilt()
        {
            // The strip is built only once in this stub, so toolbars or tools added after it
            // exists are not shown, unlike Infragistics, which updates the displayed toolbars.
            if (strip != null) return;
            // Only a dock area at the top gets toolbars here, and all toolbars share one ToolStrip
            // there, whatever their DockedRow, DockedColumn or floating settings, whereas
            // Infragistics places each toolbar by its own docking settings.
            UltraToolbarsDockArea top = areas.Find(a => a.DockedPosition == DockedPosition.Top);
            if (top == null || Toolbars.Count == 0) return;
            strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ShowItemToolTips = ToolTipsOn, CanOverflow = true };
            ImageList images = UseLargeImagesOnToolbar ? ImageListLarge : ImageListSmall;
            if (images != null) strip.ImageScalingSize = images.ImageSize;
            foreach (UltraToolbar bar in Toolbars) FillItems(strip.Items, bar.NonInheritedTools, true);
            top.Controls.Add(strip);
            int h = strip.PreferredSize.Height;
            if (top.Height < h) top.Height = h;
        }

        private bool ToolTipsOn { get { return showToolTips && ToolbarSettings.ShowToolTips != DefaultableBoolean.False; } }

        internal void UpdateToolTips()
        {
            if (strip != null) strip.ShowItemToolTips = ToolTipsOn;
            foreach (var m in menus.Values) m.ShowItemToolTips = ToolTipsOn;
        }

        /// <summary>ツールのインスタンスから表示項目を作る(見出しなどは同じキーのルートツールから)</summary>
        private void FillItems(ToolStripItemCollection target, ToolsCollection tools, bool onToolbar)
        {
            foreach (ToolBase instance in tools)
            {
                ToolBase root = Tools.Find(instance.Key) ?? instance;
                ToolStripSeparator separator = null;
                if (instance.InstanceProps.IsFirstInGroup && target.Count > 0) target.Add(separator = new ToolStripSeparator());
                ToolStripItem item;
                var combo = root as ComboBoxTool;
                var popup = root as PopupMenuTool;
                if (combo != null)
                {
                    var cb = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList, AutoSize = false };
                    cb.SelectedIndexChanged += (s, e) => combo.OnUserSelected(cb.SelectedIndex);
                    cb.DropDown += (s, e) => BeforeToolDropdown?.Invoke(this, new BeforeToolDropdownEventArgs(combo));
                    combo.Attach(cb);
                    item = cb;
                }
                else if (popup != null)
                {
                    ToolStripDropDownItem dd = onToolbar ? (ToolStripDropDownItem)new ToolStripDropDownButton() : new ToolStripMenuItem();
                    FillItems(dd.DropDownItems, popup.Tools, false);
                    dd.DropDownOpening += (s, e) => BeforeToolDropdown?.Invoke(this, new BeforeToolDropdownEventArgs(popup));
                    item = dd;
                }
                else
                {
                    item = onToolbar ? (ToolStripItem)new ToolStripButton() : new ToolStripMenuItem();
                    item.Click += (s, e) => { if (root.SharedProps.Enabled) ToolClick?.Invoke(this, new ToolClickEventArgs(root, null)); };
                }
                item.Tag = new ItemInfo { Root = root, OnToolbar = onToolbar, Separator = separator };
                List<ToolStripItem> list;
                if (!items.TryGetValue(root, out list)) items[root] = list = new List<ToolStripItem>();
                list.Add(item);
                UpdateItem(item);
                target.Add(item);
            }
        }

        private sealed class ItemInfo
        {
            internal ToolBase Root;
            internal bool OnToolbar;
            internal ToolStripSeparator Separator;
        }

        /// <summary>共有プロパティを表示中の全インスタンスへ反映する</summary>
        internal void SharedPropsChanged(SharedProps props)
        {
            foreach (var pair in items)
            {
                if (pair.Key.SharedProps != props) continue;
                foreach (ToolStripItem item in pair.Value) UpdateItem(item);
            }
        }

        private void UpdateItem(ToolStripItem item)
        {
            var info = (ItemInfo)item.Tag;
            SharedProps p = info.Root.SharedProps;
            item.Text = p.Caption ?? info.Root.Key;
            item.ToolTipText = p.ToolTipText;
            item.Enabled = p.Enabled;
            item.Visible = p.Visible;
            if (info.Separator != null) info.Separator.Visible = p.Visible;
            if (item is ToolStripComboBox)
            {
                item.Width = info.Root.SharedProps.Width > 0 ? info.Root.SharedProps.Width : 150;
                return;
            }
            bool large = info.OnToolbar && UseLargeImagesOnToolbar;
            Appearance app = large ? p.AppearancesLarge.Appearance : p.AppearancesSmall.Appearance;
            Image img = app != null ? app.ResolveImage(large ? ImageListLarge : ImageListSmall) : null;
            item.Image = img;
            bool textOnly = p.DisplayStyle == ToolDisplayStyle.TextOnlyAlways;
            item.DisplayStyle = textOnly || img == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            item.TextImageRelation = large && img != null ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
        }

        /// <summary>ツールバー上に表示中の項目の画面座標</summary>
        internal Rectangle BoundsOf(ToolBase tool)
        {
            ToolBase root = Tools.Find(tool.Key) ?? tool;
            List<ToolStripItem> list;
            if (items.TryGetValue(root, out list))
            {
                foreach (ToolStripItem item in list)
                {
                    if (item.Owner == null || !item.Visible || !item.Owner.IsHandleCreated) continue;
                    Rectangle b = item.Bounds;
                    return new Rectangle(item.Owner.PointToScreen(b.Location), b.Size);
                }
            }
            return Rectangle.Empty;
        }

        internal void RaiseToolValueChanged(ToolBase tool)
        {
            ToolValueChanged?.Invoke(this, new ToolEventArgs(tool));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var m in menus.Values) m.Dispose();
                menus.Clear();
            }
            base.Dispose(disposing);
        }
    }

    public class ToolbarSettings
    {
        private readonly UltraToolbarsManager manager;
        private DefaultableBoolean showToolTips;
        internal ToolbarSettings(UltraToolbarsManager manager) { this.manager = manager; }
        public DefaultableBoolean ShowToolTips
        {
            get { return showToolTips; }
            set { showToolTips = value; manager.UpdateToolTips(); }
        }
    }

    public class MenuSettings
    {
        public bool ForceSerialization { get; set; }
    }

    /// <summary>ツールのコレクション(キーは大文字小文字を区別しない)</summary>
    public class ToolsCollection : IEnumerable<ToolBase>
    {
        private readonly UltraToolbarsManager manager;
        private readonly List<ToolBase> list = new List<ToolBase>();

        internal ToolsCollection(UltraToolbarsManager manager) { this.manager = manager; }

        public ToolBase this[string key]
        {
            get
            {
                ToolBase t = Find(key);
                if (t == null) throw new KeyNotFoundException("ツールがありません: " + key);
                return t;
            }
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase t in tools)
            {
                if (manager != null) t.Manager = manager;
                list.Add(t);
            }
        }

        internal ToolBase Find(string key)
        {
            return list.Find(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerator<ToolBase> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class UltraToolbarsCollection : IEnumerable<UltraToolbar>
    {
        private readonly List<UltraToolbar> list = new List<UltraToolbar>();
        public int Count { get { return list.Count; } }
        public void AddRange(UltraToolbar[] toolbars) { list.AddRange(toolbars); }
        public IEnumerator<UltraToolbar> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>ツールバー</summary>
    public class UltraToolbar
    {
        /// <summary>
        /// The key argument is ignored in this stub, so a toolbar keeps no key, unlike
        /// Infragistics, which stores it as the toolbar's Key.
        /// </summary>
        public UltraToolbar(string key)
        {
            NonInheritedTools = new ToolsCollection(null);
            Settings = new ToolbarSettingsBase();
        }

        public ToolsCollection NonInheritedTools { get; }
        public ToolbarSettingsBase Settings { get; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Point FloatingLocation { get; set; }
        public Size FloatingSize { get; set; }
        /// <summary>
        /// IsMainMenuBar is only stored in this stub and such a toolbar is drawn like any other,
        /// unlike Infragistics, which shows it as a menu bar.
        /// </summary>
        public bool IsMainMenuBar { get; set; }
        public bool ShowInToolbarList { get; set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// These settings are only stored in this stub, where toolbars can never be floated, docked
    /// elsewhere, hidden or customized, whatever the values are.
    /// </summary>
    public class ToolbarSettingsBase
    {
        public DefaultableBoolean AllowCustomize { get; set; }
        public DefaultableBoolean AllowDockBottom { get; set; }
        public DefaultableBoolean AllowDockLeft { get; set; }
        public DefaultableBoolean AllowDockRight { get; set; }
        public DefaultableBoolean AllowFloating { get; set; }
        public DefaultableBoolean AllowHiding { get; set; }
        public DefaultableBoolean FillEntireRow { get; set; }
        public TextPlacement CaptionPlacement { get; set; }
        public ToolDisplayStyle ToolDisplayStyle { get; set; }
    }

    /// <summary>ツールの基底</summary>
    public abstract class ToolBase
    {
        private readonly SharedProps sharedProps;

        protected ToolBase(string key)
        {
            Key = key;
            sharedProps = new SharedProps(this);
            InstanceProps = new InstanceProps();
        }

        public string Key { get; }
        public SharedProps SharedProps { get { return sharedProps; } }
        public SharedProps SharedPropsInternal { get { return sharedProps; } }
        public InstanceProps InstanceProps { get; }

        /// <summary>表示中の位置(画面座標)</summary>
        public Rectangle Bounds { get { return Manager != null ? Manager.BoundsOf(this) : Rectangle.Empty; } }

        internal UltraToolbarsManager Manager;
    }

    /// <summary>ルートツールと全インスタンスで共有するプロパティ</summary>
    public class SharedProps
    {
        private readonly ToolBase tool;
        private string caption;
        private string toolTipText;
        private bool enabled = true;
        private bool visible = true;
        private int width;

        internal SharedProps(ToolBase tool)
        {
            this.tool = tool;
            AppearancesLarge = new AppearanceHolder();
            AppearancesSmall = new AppearanceHolder();
        }

        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public string ToolTipText { get { return toolTipText; } set { toolTipText = value; Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        /// <summary>
        /// Setting DisplayStyle does not refresh the shown items in this stub, unlike the other
        /// shared properties, and unlike Infragistics, where the shown tools update at once.
        /// </summary>
        public ToolDisplayStyle DisplayStyle { get; set; }
        public AppearanceHolder AppearancesLarge { get; }
        public AppearanceHolder AppearancesSmall { get; }

        private void Changed()
        {
            if (tool.Manager != null) tool.Manager.SharedPropsChanged(this);
        }
    }

    public class AppearanceHolder
    {
        public Appearance Appearance { get; set; }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    /// <summary>コンボボックスツール(SelectedIndex はツールバー上の表示と共有)</summary>
    public class ComboBoxTool : ToolBase
    {
        private ValueList valueList;
        private int selectedIndex = -1;
        private readonly List<ToolStripComboBox> boxes = new List<ToolStripComboBox>();
        private bool updating;

        public ComboBoxTool(string key) : base(key) { }

        public ValueList ValueList
        {
            get { return valueList; }
            set
            {
                if (valueList != null) valueList.ValueListItems.Changed -= Items_Changed;
                valueList = value;
                if (valueList != null) valueList.ValueListItems.Changed += Items_Changed;
                Items_Changed(this, EventArgs.Empty);
            }
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                int count = valueList != null ? valueList.ValueListItems.Count : 0;
                selectedIndex = value >= 0 && value < count ? value : -1;
                UpdateBoxes(false);
            }
        }

        public int WidthResolved
        {
            get
            {
                foreach (var cb in boxes) return cb.Width;
                return SharedProps.Width > 0 ? SharedProps.Width : 150;
            }
        }

        internal void Attach(ToolStripComboBox cb)
        {
            boxes.Add(cb);
            UpdateBoxes(true);
        }

        private void Items_Changed(object sender, EventArgs e)
        {
            int count = valueList != null ? valueList.ValueListItems.Count : 0;
            if (selectedIndex >= count) selectedIndex = -1;
            UpdateBoxes(true);
        }

        private void UpdateBoxes(bool items)
        {
            updating = true;
            try
            {
                foreach (ToolStripComboBox cb in boxes)
                {
                    if (items)
                    {
                        cb.Items.Clear();
                        if (valueList != null)
                        {
                            foreach (object item in valueList.ValueListItems.Values) cb.Items.Add(Convert.ToString(item));
                            if (valueList.DropDownListWidth > 0) cb.DropDownWidth = valueList.DropDownListWidth;
                        }
                    }
                    if (cb.SelectedIndex != selectedIndex) cb.SelectedIndex = selectedIndex;
                }
            }
            finally
            {
                updating = false;
            }
        }

        /// <summary>利用者が項目を選んだ時</summary>
        internal void OnUserSelected(int index)
        {
            if (updating || index == selectedIndex) return;
            selectedIndex = index;
            UpdateBoxes(false);
            ComboBoxTool root = Manager != null ? Manager.Tools.Find(Key) as ComboBoxTool : this;
            if (Manager != null) Manager.RaiseToolValueChanged(root ?? this);
        }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { Tools = new ToolsCollection(null); }
        public ToolsCollection Tools { get; }
    }

    /// <summary>ツールバーのドック領域(上部にツールバーを表示する)</summary>
    public class UltraToolbarsDockArea : Panel
    {
        private DockedPosition dockedPosition;
        private UltraToolbarsManager toolbarsManager;

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                Dock = value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right
                    : value == DockedPosition.Bottom ? DockStyle.Bottom : DockStyle.Top;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return toolbarsManager; }
            set
            {
                toolbarsManager = value;
                if (value != null) value.AttachArea(this);
            }
        }
    }

    /// <summary>一覧ツールの項目(このプロジェクトでは null のみ)</summary>
    public class ListToolItem
    {
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
    public delegate void ToolEventHandler(object sender, ToolEventArgs e);
    public delegate void BeforeToolDropdownEventHandler(object sender, BeforeToolDropdownEventArgs e);

    public class ToolEventArgs : EventArgs
    {
        public ToolEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public class ToolClickEventArgs : ToolEventArgs
    {
        /// <summary>
        /// The list tool item is dropped in this stub, whereas the Infragistics arguments expose it
        /// as ListToolItem.
        /// </summary>
        public ToolClickEventArgs(ToolBase tool, ListToolItem listToolItem) : base(tool) { }
    }

    public class BeforeToolDropdownEventArgs : CancelEventArgs
    {
        public BeforeToolDropdownEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public enum DockedPosition { Left, Right, Top, Bottom }
    public enum ToolbarStyle { Default, Office2007 }
    public enum RuntimeCustomizationOptions { Default, None }
    public enum ToolDisplayStyle { Default, ImageAndText, TextOnlyAlways }
    public enum ToolTipDisplayStyle { Standard, BalloonTip }
}
