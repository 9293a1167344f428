// Stand-in for the Infragistics WinForms suite (namespaces Infragistics.Win and Infragistics.Win.AppStyling).
// Small working replacement built on System.Windows.Forms, holding only what the callers use.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>外観の設定値(保持のみ。コントロールが必要な値を読む)</summary>
    public class Appearance
    {
        private FontData fontData;
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public Color BorderColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public FontData FontData { get { return fontData ?? (fontData = new FontData()); } }
        /// <summary>Image / ImageList のインデックス(int) / キー(string)</summary>
        public object Image
        {
            get { return image; }
            set { image = value; ImageChanged?.Invoke(value); }
        }
        private object image;
        internal Action<object> ImageChanged;
        public Image ImageBackground { get; set; }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
        public HAlign ImageHAlign { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public string TextHAlignAsString { set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); } }
        public string TextVAlignAsString { set { TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); } }
        public TextTrimming TextTrimming { get; set; }
        public Alpha ThemedElementAlpha { get; set; }
        public short AlphaLevel { get; set; }

        internal bool HasFont { get { return fontData != null && fontData.IsSet; } }

        /// <summary>Image を ImageList から解決する</summary>
        internal Image ResolveImage(ImageList list)
        {
            if (Image is Image img) return img;
            if (list == null) return null;
            if (Image is int i) return i >= 0 && i < list.Images.Count ? list.Images[i] : null;
            if (Image is string key) return list.Images.ContainsKey(key) ? list.Images[key] : null;
            return null;
        }

        /// <summary>フォント指定を既定フォントに重ねる</summary>
        internal Font MakeFont(Font baseFont)
        {
            if (!HasFont || baseFont == null) return baseFont;
            FontStyle style = baseFont.Style;
            if (fontData.Bold.HasValue) style = fontData.Bold.Value ? style | FontStyle.Bold : style & ~FontStyle.Bold;
            if (fontData.Underline.HasValue) style = fontData.Underline.Value ? style | FontStyle.Underline : style & ~FontStyle.Underline;
            try
            {
                return new Font(fontData.Name ?? baseFont.FontFamily.Name, fontData.SizeInPoints > 0 ? fontData.SizeInPoints : baseFont.SizeInPoints, style);
            }
            catch (ArgumentException)
            {
                return baseFont;
            }
        }

        /// <summary>文字位置を ContentAlignment にする</summary>
        internal ContentAlignment GetTextAlign(ContentAlignment current)
        {
            int col = TextHAlign == HAlign.Left ? 0 : TextHAlign == HAlign.Center ? 1 : TextHAlign == HAlign.Right ? 2 : ColumnOf(current);
            int row = TextVAlign == VAlign.Top ? 0 : TextVAlign == VAlign.Middle ? 1 : TextVAlign == VAlign.Bottom ? 2 : RowOf(current);
            return (ContentAlignment)(1 << (row * 4 + col));
        }

        private static int ColumnOf(ContentAlignment a)
        {
            int v = (int)a;
            return (v & 0x111) != 0 ? 0 : (v & 0x222) != 0 ? 1 : 2;
        }

        private static int RowOf(ContentAlignment a)
        {
            int v = (int)a;
            return (v & 0x7) != 0 ? 0 : (v & 0x70) != 0 ? 1 : 2;
        }

        /// <summary>背景色・文字色・フォント・文字位置をコントロールに反映する</summary>
        internal void ApplyTo(Control c)
        {
            if (!BackColor.IsEmpty) c.BackColor = BackColor;
            if (!ForeColor.IsEmpty) c.ForeColor = ForeColor;
            if (HasFont) c.Font = MakeFont(c.Font);
            if (ImageBackground != null)
            {
                c.BackgroundImage = ImageBackground;
                c.BackgroundImageLayout = ImageBackgroundStyle == ImageBackgroundStyle.Centered ? ImageLayout.Center : ImageLayout.Stretch;
            }
        }
    }

    /// <summary>フォント指定</summary>
    public class FontData
    {
        private string name;
        private float size;
        internal bool? Bold;
        internal bool? Underline;
        public string Name { get { return name; } set { name = value; IsSet = true; } }
        public float SizeInPoints { get { return size; } set { size = value; IsSet = true; } }
        public string BoldAsString { set { Bold = ParseBool(value); IsSet = true; } }
        public string UnderlineAsString { set { Underline = ParseBool(value); IsSet = true; } }
        internal bool IsSet { get; private set; }

        private static bool? ParseBool(string value)
        {
            bool b;
            return bool.TryParse(value, out b) ? b : (bool?)null;
        }
    }

    /// <summary>値リスト(コンボボックスツールの項目)</summary>
    public class ValueList
    {
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();
        public ValueList(int key) { }
        public Size PreferredDropDownSize { get; set; }
        public ValueListItemsCollection ValueListItems { get { return items; } }
        public int DropDownListWidth
        {
            get { return dropDownListWidth; }
            set { dropDownListWidth = value; items.OnChanged(); }
        }
        private int dropDownListWidth = -1;
    }

    /// <summary>値リストの項目コレクション</summary>
    public class ValueListItemsCollection
    {
        internal readonly List<object> Values = new List<object>();
        internal event EventHandler Changed;
        public int Count { get { return Values.Count; } }
        public void Add(object dataValue)
        {
            Values.Add(dataValue);
            OnChanged();
        }
        public void Clear()
        {
            Values.Clear();
            OnChanged();
        }
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>画面要素(ヒットテスト用)。グリッド上の位置と、そこにある行</summary>
    public class UIElement
    {
        private readonly UltraWinGrid.UltraGridBase grid;
        private readonly object row;

        internal UIElement(UltraWinGrid.UltraGridBase grid, object row)
        {
            this.grid = grid;
            this.row = row;
        }

        /// <summary>クライアント座標の位置にある要素</summary>
        public UIElement ElementFromPoint(Point clientPoint)
        {
            return new UIElement(grid, grid.RowFromPoint(clientPoint));
        }

        /// <summary>要素に対応する指定型のオブジェクト(なければ null)</summary>
        public object GetContext(Type type)
        {
            return type.IsInstanceOfType(row) ? row : null;
        }
    }

    /// <summary>編集中のエディタ</summary>
    public class EmbeddableEditorBase
    {
        internal EmbeddableEditorBase(object value) { Value = value; }
        public object Value { get; }
    }

    public enum DefaultableBoolean { Default, True, False }
    public enum GradientStyle { Vertical, VerticalBump, Horizontal, ForwardDiagonal, GlassTop37, DiagonalRight, HorizontalWithGlassLeft50, VerticalWithGlassLeft50 }
    public enum GradientAlignment { Element }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum ImageBackgroundStyle { Stretched, Centered }
    public enum UIElementButtonStyle { FlatBorderless, Borderless, Button3D, FlatborderlessBack, ItemPageCloseButton }
    public enum UIElementBorderStyle { None, Solid, Dotted, Rounded4 }
    public enum ToolTipImage { Default }
    public enum TextPlacement { NextToImage }
    public enum TextTrimming { EllipsisCharacter }
    public enum Alpha { Transparent }
    public enum HeaderStyle { WindowsXPCommand }
    public enum SaveSettingsFormat { Xml }
}

namespace Infragistics.Win.AppStyling
{
    /// <summary>スタイルライブラリ(読み込んで保持するだけ。動作は変えない)</summary>
    public static class StyleManager
    {
        private static byte[] style;

        /// <summary>
        /// This stub only keeps the bytes, whereas Infragistics' StyleManager.Load applies the
        /// loaded style library to the application's Infragistics controls.
        /// </summary>
        public static void Load(Stream stream)
        {
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                style = ms.ToArray();
            }
        }
    }
}
