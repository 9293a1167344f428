// Stand-in for the Infragistics WinForms suite (namespace Infragistics.Win.UltraWinTabControl).
// A tab strip above the page control of the selected tab.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>タブコントロール</summary>
    public class UltraTabControl : Control, ISupportInitialize
    {
        private readonly TabStrip strip;
        private UltraTab selectedTab;
        private int initCount;

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public UltraTabControl()
        {
            Tabs = new UltraTabsCollection(this);
            strip = new TabStrip(this) { Dock = DockStyle.Top };
            Controls.Add(strip);
        }

        public UltraTabsCollection Tabs { get; }
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        /// <summary>
        /// UseOsThemes is only stored in this stub and the strip is always drawn as flat
        /// rectangles, unlike Infragistics, where the setting decides whether operating system
        /// themes are used for drawing.
        /// </summary>
        public DefaultableBoolean UseOsThemes { get; set; }

        public UltraTab SelectedTab
        {
            get { return selectedTab; }
            set
            {
                if (value == selectedTab) return;
                selectedTab = value;
                ShowSelectedPage();
                strip.Invalidate();
                if (value != null) SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(value));
            }
        }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) TabsChanged();
        }

        internal void TabsChanged()
        {
            if (initCount > 0) return;
            strip.Invalidate();
            if (selectedTab == null && Tabs.Count > 0) SelectedTab = Tabs[0];
            else ShowSelectedPage();
        }

        /// <summary>選択中タブのページだけを表示領域いっぱいに表示する</summary>
        private void ShowSelectedPage()
        {
            foreach (UltraTab tab in Tabs)
            {
                UltraTabPageControl page = tab.TabPage;
                if (page == null) continue;
                if (page.Parent != this) Controls.Add(page);
                if (tab == selectedTab)
                {
                    page.Dock = DockStyle.Fill;
                    page.Visible = true;
                    page.BringToFront();
                }
                else
                {
                    page.Visible = false;
                }
            }
            if (SharedControlsPage != null) SharedControlsPage.Visible = false;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // デザイナは ResumeLayout(false) で終わるので、表示前にページを配置し直す
            ShowSelectedPage();
            PerformLayout();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is UltraTabSharedControlsPage) e.Control.Visible = false;
            else if (e.Control is UltraTabPageControl && initCount == 0) ShowSelectedPage();
        }

        /// <summary>タブの見出し列</summary>
        private sealed class TabStrip : Control
        {
            private readonly UltraTabControl owner;

            internal TabStrip(UltraTabControl owner)
            {
                this.owner = owner;
                SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
                Height = 24;
            }

            private List<Rectangle> TabRects(Graphics g)
            {
                var rects = new List<Rectangle>();
                int x = 2;
                foreach (UltraTab tab in owner.Tabs)
                {
                    int w = (int)g.MeasureString(tab.Text ?? "", Font).Width + 24;
                    rects.Add(new Rectangle(x, 2, w, Height - 2));
                    x += w + 1;
                }
                return rects;
            }

            protected override void OnFontChanged(EventArgs e)
            {
                base.OnFontChanged(e);
                Height = Font.Height + 10;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.Clear(owner.BackColor);
                List<Rectangle> rects = TabRects(e.Graphics);
                for (int i = 0; i < rects.Count; i++)
                {
                    UltraTab tab = owner.Tabs[i];
                    Rectangle r = rects[i];
                    bool sel = tab == owner.selectedTab;
                    using (var b = new SolidBrush(sel ? SystemColors.Window : SystemColors.Control)) e.Graphics.FillRectangle(b, r);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height);
                    TextRenderer.DrawText(e.Graphics, tab.Text, Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
                e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height - 1, Width, Height - 1);
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                using (Graphics g = CreateGraphics())
                {
                    List<Rectangle> rects = TabRects(g);
                    for (int i = 0; i < rects.Count; i++)
                        if (rects[i].Contains(e.Location)) owner.SelectedTab = owner.Tabs[i];
                }
            }
        }
    }

    public class UltraTabsCollection : IEnumerable<UltraTab>
    {
        private readonly UltraTabControl owner;
        private readonly List<UltraTab> list = new List<UltraTab>();

        internal UltraTabsCollection(UltraTabControl owner) { this.owner = owner; }

        public int Count { get { return list.Count; } }
        /// <summary>
        /// Tabs can be looked up only by position in this stub, while the Infragistics collection
        /// can also be indexed by a tab's key.
        /// </summary>
        public UltraTab this[int index] { get { return list[index]; } }

        public void AddRange(UltraTab[] tabs)
        {
            foreach (UltraTab t in tabs)
            {
                t.Owner = owner;
                list.Add(t);
            }
            owner.TabsChanged();
        }

        public IEnumerator<UltraTab> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>タブ</summary>
    public class UltraTab
    {
        private UltraTabPageControl tabPage;
        private string text;

        public UltraTabPageControl TabPage
        {
            get { return tabPage; }
            set
            {
                tabPage = value;
                if (value != null) value.Tab = this;
                Owner?.TabsChanged();
            }
        }

        public string Text
        {
            get { return text; }
            set { text = value; Owner?.Invalidate(true); }
        }

        internal UltraTabControl Owner;
    }

    /// <summary>タブのページ</summary>
    public class UltraTabPageControl : Panel
    {
        public UltraTab Tab { get; internal set; }
    }

    /// <summary>全タブ共通のページ(表示しない)</summary>
    public class UltraTabSharedControlsPage : Panel
    {
    }

    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    public class SelectedTabChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Only the newly selected tab is carried in this stub, whereas the Infragistics arguments
        /// also give the previously selected tab.
        /// </summary>
        public SelectedTabChangedEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; }
    }
}
