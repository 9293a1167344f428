// Stand-in for the Infragistics WinForms suite (namespaces Infragistics.Win.Misc, Infragistics.Win.UltraWinToolTip,
// Infragistics.Win.UltraWinEditors). Small working replacement built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>ボタン(Button そのもの。AcceptButton / CancelButton になれる)</summary>
    public class UltraButton : Button
    {
        private Appearance appearance;

        public Appearance Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set
            {
                appearance = value;
                if (value == null) return;
                value.ApplyTo(this);
                Image img = value.ResolveImage(null);
                if (img != null)
                {
                    Image = img;
                    ImageAlign = value.ImageHAlign == HAlign.Right ? ContentAlignment.MiddleRight
                        : value.ImageHAlign == HAlign.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
                    TextImageRelation = TextImageRelation.ImageBeforeText;
                }
                TextAlign = value.GetTextAlign(TextAlign);
            }
        }
        public Appearance HotTrackAppearance { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public Size ImageSize { get; set; }
        public Color ImageTransparentColor { get; set; }
        public Image ShapeImage { get; set; }
        public bool ShowFocusRect { get; set; } = true;
        public bool ShowOutline { get; set; } = true;
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseHotTracking { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        /// <summary>
        /// Windows sets the form's DialogResult before Click, so a Click handler can keep a modal form open by
        /// setting DialogResult.None. Mono closes the form as soon as DialogResult is set; here the result is
        /// stored without closing, the handlers run, and the form closes only if the result is still set.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            Form form = FindForm();
            DialogResult result = DialogResult;
            System.Reflection.FieldInfo field = typeof(Form).GetField("dialog_result", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            if (result == DialogResult.None || form == null || !form.Modal || field == null)
            {
                base.OnClick(e);
                return;
            }
            field.SetValue(form, result);
            DialogResult = DialogResult.None;
            try { base.OnClick(e); }
            finally { DialogResult = result; }
            if (form.DialogResult == result) form.DialogResult = result;
        }
    }

    /// <summary>ラベル</summary>
    public class UltraLabel : Label
    {
        private Appearance appearance;
        private bool wrapText = true;

        /// <summary>取得時に無ければ作る(後から TextHAlign などを書き込まれる)</summary>
        public Appearance Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set
            {
                appearance = value;
                if (value != null) value.ApplyTo(this);
                Invalidate();
            }
        }

        public bool WrapText
        {
            get { return wrapText; }
            set { wrapText = value; AutoEllipsis = !value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // 後から書き換えられた文字位置を描画前に反映する
            if (appearance != null)
            {
                ContentAlignment align = appearance.GetTextAlign(TextAlign);
                if (align != TextAlign) TextAlign = align;
                if (!appearance.BackColor.IsEmpty && BackColor != appearance.BackColor) BackColor = appearance.BackColor;
                if (!appearance.ForeColor.IsEmpty && ForeColor != appearance.ForeColor) ForeColor = appearance.ForeColor;
            }
            base.OnPaint(e);
        }
    }

    /// <summary>グループボックス(子コントロールのコンテナ)</summary>
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        private Appearance appearance;

        public Appearance Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; if (value != null) value.ApplyTo(this); }
        }
        public Appearance ContentAreaAppearance
        {
            get { return contentAreaAppearance; }
            set
            {
                contentAreaAppearance = value;
                if (value != null && !value.BackColor.IsEmpty) BackColor = value.BackColor;
            }
        }
        private Appearance contentAreaAppearance;
        public Appearance HeaderAppearance { get; set; }
        public GroupBoxBorderStyle BorderStyle { get; set; }
        public UIElementBorderStyle HeaderBorderStyle { get; set; }
        public GroupBoxViewStyle ViewStyle { get; set; }
        public Color BackColorInternal
        {
            get { return BackColor; }
            set { BackColor = value; }
        }
        public bool UseAppStyling { get; set; } = true;

        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(false); }
    }

    /// <summary>パネル(子コントロールは ClientArea に置く)</summary>
    public class UltraPanel : Panel
    {
        private readonly Panel clientArea;
        private Appearance appearance;

        public UltraPanel()
        {
            clientArea = new Panel { Dock = DockStyle.Fill, BackColor = Color.Transparent };
            Controls.Add(clientArea);
        }

        public Panel ClientArea { get { return clientArea; } }

        public Appearance Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; if (value != null) value.ApplyTo(this); }
        }
        public bool UseAppStyling { get; set; } = true;
    }

    /// <summary>任意のコントロールをドロップダウンとして表示するコンテナ</summary>
    public class UltraPopupControlContainer : Component
    {
        private Control popupControl;
        private ToolStripDropDown dropDown;
        private ToolStripControlHost host;

        public UltraPopupControlContainer(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public Size PreferredDropDownSize { get; set; }

        public Control PopupControl
        {
            get { return popupControl; }
            set
            {
                if (popupControl == value) return;
                Close();
                Detach();
                popupControl = value;
            }
        }

        public bool IsDisplayed { get { return dropDown != null && dropDown.Visible; } }

        /// <summary>画面座標の位置にドロップダウン表示する(非モーダル)</summary>
        public void Show(Point screenLocation)
        {
            if (popupControl == null) return;
            if (dropDown == null)
            {
                dropDown = new ToolStripDropDown { AutoClose = true, Padding = Padding.Empty };
            }
            if (host == null)
            {
                if (PreferredDropDownSize.Width > 0 && PreferredDropDownSize.Height > 0) popupControl.Size = PreferredDropDownSize;
                host = new ToolStripControlHost(popupControl) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = popupControl.Size };
                dropDown.Items.Add(host);
                popupControl.Leave += PopupControl_Leave;
            }
            popupControl.Visible = true;
            dropDown.Show(screenLocation);
        }

        public void Close()
        {
            if (IsDisplayed) dropDown.Close();
        }

        private void PopupControl_Leave(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>ホストしているコントロールを破棄せずに外す</summary>
        private void Detach()
        {
            if (host == null) return;
            popupControl.Leave -= PopupControl_Leave;
            dropDown.Items.Remove(host);
            if (popupControl.Parent != null) popupControl.Parent.Controls.Remove(popupControl);
            host = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && dropDown != null)
            {
                Detach();
                dropDown.Dispose();
                dropDown = null;
            }
            base.Dispose(disposing);
        }
    }

    public enum GroupBoxBorderStyle { Default, Alternate, HeaderDoubleSolid, HeaderLine, HeaderlessRounded3, RectangularSolid, RoundedSolid }
    public enum GroupBoxViewStyle { Default, Office2007 }
}

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>コントロールごとのツールチップ管理(System.Windows.Forms.ToolTip で表示)</summary>
    public class UltraToolTipManager : Component
    {
        private readonly ToolTip toolTip = new ToolTip();
        private readonly Dictionary<Control, UltraToolTipInfo> infos = new Dictionary<Control, UltraToolTipInfo>();

        public UltraToolTipManager(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public ContainerControl ContainingControl { get; set; }
        public int InitialDelay
        {
            get { return toolTip.InitialDelay; }
            set { toolTip.InitialDelay = value; }
        }
        public Appearance Appearance { get; set; }
        public Appearance ToolTipTitleAppearance { get; set; }

        /// <summary>コントロールのツールチップ情報を設定(置換)する</summary>
        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            UltraToolTipInfo old;
            if (infos.TryGetValue(control, out old) && old != info) old.Changed -= Info_Changed;
            if (info == null)
            {
                infos.Remove(control);
                toolTip.SetToolTip(control, null);
                return;
            }
            infos[control] = info;
            info.Changed -= Info_Changed;
            info.Changed += Info_Changed;
            Apply(control, info);
        }

        /// <summary>登録済みの情報(無ければ空の情報を作って登録する)</summary>
        public UltraToolTipInfo GetUltraToolTip(Control control)
        {
            UltraToolTipInfo info;
            if (!infos.TryGetValue(control, out info))
            {
                info = new UltraToolTipInfo();
                SetUltraToolTip(control, info);
            }
            return info;
        }

        private void Info_Changed(object sender, EventArgs e)
        {
            foreach (var pair in infos)
            {
                if (pair.Value == sender) Apply(pair.Key, pair.Value);
            }
        }

        private void Apply(Control control, UltraToolTipInfo info)
        {
            string text = info.ToolTipText;
            if (!string.IsNullOrEmpty(info.ToolTipTitle))
                text = string.IsNullOrEmpty(text) ? info.ToolTipTitle : info.ToolTipTitle + Environment.NewLine + text;
            bool show = info.Enabled != DefaultableBoolean.False && !string.IsNullOrEmpty(text);
            toolTip.SetToolTip(control, show ? text : null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>ツールチップの内容(変更は登録先のマネージャへ即時に反映される)</summary>
    public class UltraToolTipInfo
    {
        private string toolTipText;
        private string toolTipTitle;
        private DefaultableBoolean enabled;

        internal event EventHandler Changed;

        public UltraToolTipInfo() { }

        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            this.toolTipText = toolTipText;
            this.toolTipTitle = toolTipTitle;
            this.enabled = enabled;
        }

        public string ToolTipText
        {
            get { return toolTipText; }
            set { toolTipText = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
        public string ToolTipTitle
        {
            get { return toolTipTitle; }
            set { toolTipTitle = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
        public DefaultableBoolean Enabled
        {
            get { return enabled; }
            set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>テキストエディタ(TextBox)</summary>
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>チェックエディタ(CheckBox)</summary>
    public class UltraCheckEditor : CheckBox
    {
    }

    /// <summary>数値エディタ(TextBox に数値を表示)</summary>
    public class UltraNumericEditor : TextBox
    {
        public object Value
        {
            set { Text = Convert.ToString(value); }
        }
    }
}
