// Stand-in for DevExpress.Utils appearance types of the control suite (22.2): AppearanceObject and its
// options, text options and the alignment enums. Appearance is kept as plain values; the controls of this
// stand-in read BackColor, ForeColor and Font where a System.Windows.Forms control has the same notion.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HKeyPrefix { Default, None, Show, Hide }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Right, Top, Bottom }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseImageAlign { get; set; }
        public bool UseImageIndex { get; set; }
        public bool UseImageList { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBackColor2 { get; set; }
        public bool UseGradientMode { get; set; }
        public bool HighPriority { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }

        public StringFormat GetStringFormat()
        {
            var format = new StringFormat();
            format.Alignment = ToStringAlignment(HAlignment);
            format.LineAlignment = VAlignment == VertAlignment.Top ? StringAlignment.Near : VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (WordWrap == WordWrap.NoWrap) format.FormatFlags |= StringFormatFlags.NoWrap;
            format.Trimming = Trimming == Trimming.Word ? StringTrimming.Word : Trimming == Trimming.EllipsisCharacter ? StringTrimming.EllipsisCharacter
                : Trimming == Trimming.EllipsisWord ? StringTrimming.EllipsisWord : Trimming == Trimming.EllipsisPath ? StringTrimming.EllipsisPath
                : Trimming == Trimming.None ? StringTrimming.None : StringTrimming.Character;
            return format;
        }

        internal static StringAlignment ToStringAlignment(HorzAlignment alignment) =>
            alignment == HorzAlignment.Center ? StringAlignment.Center : alignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;

        public void Assign(TextOptions other)
        {
            HAlignment = other.HAlignment; VAlignment = other.VAlignment; WordWrap = other.WordWrap; Trimming = other.Trimming; HotkeyPrefix = other.HotkeyPrefix;
        }
    }

    /// <summary>Colours, font, text options and image settings of one element of a control.</summary>
    public class AppearanceObject : IDisposable, ICloneable
    {
        static Font defaultFont;
        Font font;
        Color backColor, foreColor;

        public event EventHandler Changed;

        public AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(); }
        public AppearanceObject(AppearanceObject parent) : this() { if (parent != null) Assign(parent); }

        public static Font DefaultFont
        {
            get => defaultFont ?? (defaultFont = System.Windows.Forms.Control.DefaultFont);
            set => defaultFont = value;
        }

        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = true; OnChanged(); } }
        /// <summary>
        /// Setting BorderColor or BackColor2 here leaves Options.UseBorderColor and
        /// Options.UseBackColor2 unchanged and raises no Changed event. In DevExpress, setting
        /// these properties turns their Use option on.
        /// </summary>
        public Color BorderColor { get; set; }
        public Font Font { get => font ?? DefaultFont; set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public FontStyle FontStyleDelta { get; set; }
        public float FontSizeDelta { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object ImageList { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public string Name { get; set; }

        protected virtual void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// This stub's Assign does not copy FontSizeDelta, GradientMode or the image Use flags of
        /// Options, so a copy made by Assign or Clone loses them. DevExpress copies every
        /// appearance setting.
        /// </summary>
        public virtual void Assign(AppearanceObject source)
        {
            if (source == null) return;
            backColor = source.backColor; foreColor = source.foreColor; font = source.font; BackColor2 = source.BackColor2; BorderColor = source.BorderColor;
            Image = source.Image; ImageIndex = source.ImageIndex; ImageList = source.ImageList; ImageAlign = source.ImageAlign; FontStyleDelta = source.FontStyleDelta;
            Options.UseBackColor = source.Options.UseBackColor; Options.UseForeColor = source.Options.UseForeColor; Options.UseFont = source.Options.UseFont;
            Options.UseBorderColor = source.Options.UseBorderColor; Options.UseTextOptions = source.Options.UseTextOptions;
            TextOptions.Assign(source.TextOptions);
            OnChanged();
        }

        public void Combine(AppearanceObject other) { if (other == null) return; if (!Options.UseBackColor && other.Options.UseBackColor) BackColor = other.BackColor; if (!Options.UseForeColor && other.Options.UseForeColor) ForeColor = other.ForeColor; if (!Options.UseFont && other.Options.UseFont) Font = other.Font; }

        public virtual void Reset()
        {
            backColor = foreColor = BorderColor = BackColor2 = Color.Empty; font = null; Image = null; ImageIndex = -1; FontStyleDelta = FontStyle.Regular;
            Options.UseBackColor = Options.UseForeColor = Options.UseFont = Options.UseBorderColor = Options.UseTextOptions = Options.UseImage = false;
            TextOptions.Assign(new TextOptions());
            OnChanged();
        }

        public object Clone() { var copy = new AppearanceObject(); copy.Assign(this); return copy; }

        public Font GetFont() => FontStyleDelta == FontStyle.Regular ? Font : StyledFont.Of(Font, Font.Style | FontStyleDelta);
        public Color GetForeColor() => foreColor.IsEmpty ? SystemColors.ControlText : foreColor;
        public Color GetBackColor() => backColor.IsEmpty ? SystemColors.Window : backColor;
        /// <summary>
        /// The cache argument is ignored here. Each call makes a new pen or brush that the caller
        /// then holds. In DevExpress, these come from the GraphicsCache, which keeps them.
        /// </summary>
        public Pen GetForePen(DevExpress.Utils.Drawing.GraphicsCache cache) => new Pen(GetForeColor());
        public Brush GetForeBrush(DevExpress.Utils.Drawing.GraphicsCache cache) => new SolidBrush(GetForeColor());
        public Brush GetBackBrush(DevExpress.Utils.Drawing.GraphicsCache cache) => new SolidBrush(GetBackColor());
        public StringFormat GetStringFormat() => TextOptions.GetStringFormat();

        public SizeF CalcTextSize(Graphics graphics, string text, int width)
        {
            return graphics.MeasureString(text ?? string.Empty, GetFont(), width <= 0 ? int.MaxValue : width, TextOptions.GetStringFormat());
        }
        public SizeF CalcTextSize(DevExpress.Utils.Drawing.GraphicsCache cache, string text, int width) => CalcTextSize(cache.Graphics, text, width);

        public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            using (var brush = new SolidBrush(GetForeColor())) cache.Graphics.DrawString(text ?? string.Empty, GetFont(), brush, bounds, TextOptions.GetStringFormat());
        }
        public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string text, Rectangle bounds, StringFormat format)
        {
            using (var brush = new SolidBrush(GetForeColor())) cache.Graphics.DrawString(text ?? string.Empty, GetFont(), brush, bounds, format);
        }
        public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string text, Rectangle bounds, Brush brush) =>
            cache.Graphics.DrawString(text ?? string.Empty, GetFont(), brush, bounds, TextOptions.GetStringFormat());
        public void FillRectangle(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds) => DrawBackground(cache, bounds);
        public void DrawBackground(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds)
        {
            using (var brush = new SolidBrush(GetBackColor())) cache.Graphics.FillRectangle(brush, bounds);
        }

        public void Dispose() { }
    }

    public class AppearanceObjectEx : AppearanceObject { }
    public class SerializableAppearanceObject : AppearanceObject { }
    public class FrozenAppearance : AppearanceObject { }

    public class AppearanceDefault
    {
        public AppearanceDefault() { }
        public AppearanceDefault(Color foreColor, Color backColor) { ForeColor = foreColor; BackColor = backColor; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
    }
}

namespace DevExpress.Utils
{
    /// <summary>
    /// The styled fonts the stand-in's painting uses, made once a font and style: a font made at each paint or cell was
    /// left to Mono's finalizer thread, whose font deletes in libgdiplus/fontconfig race the UI thread's (the runner
    /// died of a double free in GdipDeleteFont, or hung in its crash report).
    /// </summary>
    internal static class StyledFont
    {
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Font, System.Collections.Generic.Dictionary<FontStyle, Font>> made =
            new System.Runtime.CompilerServices.ConditionalWeakTable<Font, System.Collections.Generic.Dictionary<FontStyle, Font>>();

        public static Font Of(Font font, FontStyle style)
        {
            if (font.Style == style) return font;
            var styles = made.GetOrCreateValue(font);
            lock (styles)
            {
                if (!styles.TryGetValue(style, out var styled)) styles[style] = styled = new Font(font, style);
                return styled;
            }
        }
    }
}
