// Stand-in for smaller DevExpress.Utils types (control suite 22.2): format info, key shortcuts, mouse
// arguments, the graphics cache of custom drawing, the table panel and the popup menus of DevExpress.Utils.Menu.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>How a value is turned into text: a format string of the given kind.</summary>
    public class FormatInfo
    {
        public FormatInfo() { }
        public FormatInfo(IComponent owner) { }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = string.Empty;
        public IFormatProvider Format { get; set; }
        public bool IsEmpty => FormatType == FormatType.None && string.IsNullOrEmpty(FormatString);

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (!string.IsNullOrEmpty(FormatString) && value is IFormattable formattable)
            {
                var format = FormatString.Contains("{") ? null : FormatString;
                return format != null ? formattable.ToString(format, Format ?? CultureInfo.CurrentCulture) : string.Format(Format ?? CultureInfo.CurrentCulture, FormatString, value);
            }
            if (!string.IsNullOrEmpty(FormatString) && FormatString.Contains("{")) return string.Format(FormatString, value);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
        public void Assign(FormatInfo other) { FormatType = other.FormatType; FormatString = other.FormatString; Format = other.Format; }
        public void Reset() { FormatType = FormatType.None; FormatString = string.Empty; Format = null; }
    }

    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut() : this(Keys.None) { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public bool IsExist => Key != Keys.None;
        public override string ToString() => Key == Keys.None ? string.Empty : new KeysConverter().ConvertToString(Key);
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public bool IsHMouseWheel { get; set; }
        public static DXMouseEventArgs GetMouseArgs(EventArgs e)
        {
            if (e is DXMouseEventArgs dx) return dx;
            if (e is MouseEventArgs m) return new DXMouseEventArgs(m.Button, m.Clicks, m.X, m.Y, m.Delta);
            var p = Control.MousePosition;
            return new DXMouseEventArgs(Control.MouseButtons, 1, p.X, p.Y, 0);
        }
        public static DXMouseEventArgs GetMouseArgs(Control control, EventArgs e)
        {
            if (e is MouseEventArgs) return GetMouseArgs(e);
            var p = control.PointToClient(Control.MousePosition);
            return new DXMouseEventArgs(Control.MouseButtons, 1, p.X, p.Y, 0);
        }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    /// <summary>The suite's text markup (tags such as b, color, backcolor, br; HTML entities) drawn plainly: line breaks and characters kept, tags left out.</summary>
    internal static class Markup
    {
        internal static string ToPlainText(string text) => text == null ? null : System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Replace(
            System.Text.RegularExpressions.Regex.Replace(text, @"<br\s*/?>", Environment.NewLine, System.Text.RegularExpressions.RegexOptions.IgnoreCase), "<[^>]*>", string.Empty));
    }

    public enum GroupElementLocation { Default, BeforeText, AfterText }
    public enum GroupStyle { Default, Light, Title, Inherited, Card, Simple }
    public enum ImageCollectionImageSize { Size16, Size32 }
}

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }

    /// <summary>A graphics surface with cached pens and brushes for custom drawing.</summary>
    public class GraphicsCache : IDisposable
    {
        readonly Dictionary<Color, SolidBrush> brushes = new Dictionary<Color, SolidBrush>();
        readonly Dictionary<(Color, int), Pen> pens = new Dictionary<(Color, int), Pen>();

        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public GraphicsCache(PaintEventArgs e) : this(e.Graphics) { }

        public Graphics Graphics { get; }
        /// <summary>
        /// This stub always gives null here, even when the cache was built from a PaintEventArgs
        /// through the second constructor, unlike the DevExpress GraphicsCache, which hands back
        /// the paint arguments it was created with.
        /// </summary>
        public PaintEventArgs PaintArgs => null;

        public SolidBrush GetSolidBrush(Color color) { if (!brushes.TryGetValue(color, out var b)) brushes[color] = b = new SolidBrush(color); return b; }
        public Pen GetPen(Color color) => GetPen(color, 1);
        public Pen GetPen(Color color, int width) { if (!pens.TryGetValue((color, width), out var p)) pens[(color, width)] = p = new Pen(color, width); return p; }
        public Brush GetGradientBrush(Rectangle rect, Color color1, Color color2, LinearGradientMode mode) =>
            rect.Width > 0 && rect.Height > 0 ? (Brush)new LinearGradientBrush(rect, color1, color2, mode) : GetSolidBrush(color1);
        public Font GetFont(Font font, FontStyle style) => new Font(font, style);

        public void FillRectangle(Brush brush, Rectangle rect) => Graphics.FillRectangle(brush, rect);
        public void FillRectangle(Color color, Rectangle rect) => Graphics.FillRectangle(GetSolidBrush(color), rect);
        public void FillRectangle(Brush brush, RectangleF rect) => Graphics.FillRectangle(brush, rect);
        public void DrawRectangle(Pen pen, Rectangle rect) => Graphics.DrawRectangle(pen, rect);
        public void DrawRectangle(Rectangle rect, Color color, int thickness) => Graphics.DrawRectangle(GetPen(color, thickness), rect);
        public void FillEllipse(Brush brush, Rectangle rect) => Graphics.FillEllipse(brush, rect);
        public void DrawEllipse(Pen pen, Rectangle rect) => Graphics.DrawEllipse(pen, rect);
        public void DrawLine(Pen pen, Point a, Point b) => Graphics.DrawLine(pen, a, b);
        public void DrawImage(Image image, Rectangle rect) { if (image != null) Graphics.DrawImage(image, rect); }
        public void DrawImage(Image image, Point point) { if (image != null) Graphics.DrawImage(image, point); }
        public void DrawImage(Image image, Rectangle dest, Rectangle src, GraphicsUnit unit) { if (image != null) Graphics.DrawImage(image, dest, src, unit); }
        public void DrawString(string text, Font font, Brush brush, Rectangle rect, StringFormat format) => Graphics.DrawString(text ?? string.Empty, font, brush, rect, format);
        public void DrawString(string text, Font font, Brush brush, RectangleF rect, StringFormat format) => Graphics.DrawString(text ?? string.Empty, font, brush, rect, format);
        public void DrawString(string text, Font font, Brush brush, Rectangle rect) => Graphics.DrawString(text ?? string.Empty, font, brush, rect);
        public void DrawString(string text, Font font, Color color, Rectangle rect, StringFormat format) => Graphics.DrawString(text ?? string.Empty, font, GetSolidBrush(color), rect, format);
        public void DrawVString(string text, Font font, Brush brush, Rectangle rect, StringFormat format, int angle)
        {
            var state = Graphics.Save();
            Graphics.TranslateTransform(rect.Left + rect.Width / 2f, rect.Top + rect.Height / 2f);
            Graphics.RotateTransform(angle);
            var r = angle % 180 == 0 ? new RectangleF(-rect.Width / 2f, -rect.Height / 2f, rect.Width, rect.Height) : new RectangleF(-rect.Height / 2f, -rect.Width / 2f, rect.Height, rect.Width);
            Graphics.DrawString(text ?? string.Empty, font, brush, r, format);
            Graphics.Restore(state);
        }
        public SizeF CalcTextSize(string text, Font font, StringFormat format, int width) => Graphics.MeasureString(text ?? string.Empty, font, width, format);

        public void Dispose()
        {
            foreach (var b in brushes.Values) b.Dispose();
            foreach (var p in pens.Values) p.Dispose();
            brushes.Clear(); pens.Clear();
        }
    }

    /// <summary>The state and bounds of an element being drawn.</summary>
    public class ObjectInfoArgs
    {
        public ObjectInfoArgs() { }
        public ObjectInfoArgs(GraphicsCache cache) { Cache = cache; }
        public ObjectInfoArgs(GraphicsCache cache, Rectangle bounds, ObjectState state) { Cache = cache; Bounds = bounds; State = state; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics => Cache?.Graphics;
        public Rectangle Bounds { get; set; }
        public ObjectState State { get; set; }
    }

    public class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e) { }
        public virtual Rectangle CalcObjectMinBounds(ObjectInfoArgs e) => Rectangle.Empty;
        public virtual Rectangle GetObjectClientRectangle(ObjectInfoArgs e) => e.Bounds;
        public static Rectangle CalcObjectMinBounds(Graphics graphics, ObjectPainter painter, ObjectInfoArgs e) => painter.CalcObjectMinBounds(e);
        public static Rectangle CalcObjectMinBounds(GraphicsCache cache, ObjectPainter painter, ObjectInfoArgs e) { e.Cache = cache; return painter.CalcObjectMinBounds(e); }
        public static void DrawObject(GraphicsCache cache, ObjectPainter painter, ObjectInfoArgs e) { e.Cache = cache; painter.DrawObject(e); }
    }

    public class StyleObjectInfoArgs : ObjectInfoArgs
    {
        public DevExpress.Utils.AppearanceObject Appearance { get; set; } = new DevExpress.Utils.AppearanceObject();
    }
}

namespace DevExpress.Utils.Layout
{
    public enum TablePanelEntityStyle { Absolute, Relative, AutoSize }

    public class TablePanelEntity
    {
        public TablePanelEntityStyle Style { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; } = true;
    }
    public class TablePanelColumn : TablePanelEntity
    {
        public TablePanelColumn() { }
        public TablePanelColumn(TablePanelEntityStyle style, float width) { Style = style; Width = width; }
    }
    public class TablePanelRow : TablePanelEntity
    {
        public TablePanelRow() { }
        public TablePanelRow(TablePanelEntityStyle style, float height) { Style = style; Height = height; }
    }

    /// <summary>A panel laid out as a table of absolute and relative rows and columns.</summary>
    public class TablePanel : TableLayoutPanel, ISupportInitialize
    {
        public TablePanel()
        {
            Columns = new TablePanelEntityCollection<TablePanelColumn>(this);
            Rows = new TablePanelEntityCollection<TablePanelRow>(this);
        }

        public TablePanelEntityCollection<TablePanelColumn> Columns { get; }
        public TablePanelEntityCollection<TablePanelRow> Rows { get; }
        public bool UseSkinIndents { get; set; }
        public bool ShowGrid { get; set; }
        public bool AutoSizeCell { get; set; }

        public void SetColumn(Control control, int column) => SetColumn(control, column, 1);
        public void SetColumn(Control control, int column, int span) { base.SetColumn(control, column); SetColumnSpan(control, Math.Max(1, span)); }
        public void SetRow(Control control, int row) => base.SetRow(control, row);
        public void SetCell(Control control, int row, int column) { base.SetRow(control, row); base.SetColumn(control, column); }

        internal void Rebuild()
        {
            ColumnStyles.Clear(); RowStyles.Clear();
            ColumnCount = Math.Max(1, Columns.Count); RowCount = Math.Max(1, Rows.Count);
            foreach (var c in Columns) ColumnStyles.Add(new ColumnStyle(ToSizeType(c.Style), c.Style == TablePanelEntityStyle.AutoSize ? 0 : c.Width));
            foreach (var r in Rows) RowStyles.Add(new RowStyle(ToSizeType(r.Style), r.Style == TablePanelEntityStyle.AutoSize ? 0 : r.Height));
        }
        static SizeType ToSizeType(TablePanelEntityStyle style) => style == TablePanelEntityStyle.Absolute ? SizeType.Absolute : style == TablePanelEntityStyle.Relative ? SizeType.Percent : SizeType.AutoSize;

        public void BeginInit() { }
        public void EndInit() => Rebuild();
    }

    public class TablePanelEntityCollection<T> : List<T> where T : TablePanelEntity
    {
        readonly TablePanel owner;
        internal TablePanelEntityCollection(TablePanel owner) { this.owner = owner; }
        public new void Add(T item) { base.Add(item); owner.Rebuild(); }
        public new void AddRange(IEnumerable<T> items) { base.AddRange(items); owner.Rebuild(); }
    }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItemCollection : List<DXMenuItem>
    {
        public new DXMenuItem Add(DXMenuItem item) { base.Add(item); return item; }
    }

    /// <summary>An item of a popup menu of a control; shown as a ToolStripMenuItem.</summary>
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
        /// <summary>
        /// The priority argument is ignored in this stub, so Priority keeps its default of Normal;
        /// the DevExpress DXMenuItem constructor assigns the given priority to the Priority
        /// property.
        /// </summary>
        public DXMenuItem(string caption, EventHandler click, Image image, DXMenuItemPriority priority) : this(caption, click, image) { }
        /// <summary>
        /// Here too the priority argument is dropped and Priority stays Normal, whereas the
        /// DevExpress DXMenuItem constructor stores the given priority along with the SVG image.
        /// </summary>
        public DXMenuItem(string caption, EventHandler click, DevExpress.Utils.Svg.SvgImage svgImage, DXMenuItemPriority priority) : this(caption, click) { SvgImage = svgImage; }

        public event EventHandler Click;
        public string Caption { get; set; }
        public Image Image { get; set; }
        public Image ImageDisabled { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public MenuImageOptions ImageOptions { get; } = new MenuImageOptions();
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public object Tag { get; set; }
        public Keys Shortcut { get; set; }
        public DXMenuItemPriority Priority { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SuperToolTip SuperTip { get; set; }

        public void GenerateClickEvent() => OnClick();
        protected virtual void OnClick() => Click?.Invoke(this, EventArgs.Empty);

        internal virtual ToolStripItem CreateToolStripItem()
        {
            var item = new ToolStripMenuItem(Caption, Image ?? ImageOptions.GetImage() ?? SvgImage?.Render(new Size(16, 16))) { Enabled = Enabled, Visible = Visible, Tag = this };
            item.Click += (s, e) => OnClick();
            return item;
        }
    }
    public class MenuImageOptions : ImageOptions { }
    public enum DXMenuItemPriority { Normal, Low, High }

    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption) : base(caption) { }
        public DXMenuCheckItem(string caption, bool check) : base(caption) { Checked = check; }
        public DXMenuCheckItem(string caption, bool check, Image image, EventHandler checkedChanged) : base(caption, null, image) { Checked = check; if (checkedChanged != null) CheckedChanged += checkedChanged; }
        public event EventHandler CheckedChanged;
        bool isChecked;
        public bool Checked { get => isChecked; set { if (isChecked == value) return; isChecked = value; CheckedChanged?.Invoke(this, EventArgs.Empty); } }
        protected override void OnClick() { Checked = !Checked; base.OnClick(); }
        internal override ToolStripItem CreateToolStripItem() { var item = (ToolStripMenuItem)base.CreateToolStripItem(); item.Checked = Checked; return item; }
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
        public event EventHandler BeforePopup;
        internal override ToolStripItem CreateToolStripItem()
        {
            BeforePopup?.Invoke(this, EventArgs.Empty);
            var item = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            foreach (var child in Items) { if (child.BeginGroup) item.DropDownItems.Add(new ToolStripSeparator()); item.DropDownItems.Add(child.CreateToolStripItem()); }
            return item;
        }
    }

    public enum MenuViewType { Menu, RibbonMiniToolbar, Toolbar }

    /// <summary>A popup menu built from DXMenuItems, shown as a ContextMenuStrip.</summary>
    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }
        public DXPopupMenu(EventHandler beforePopup) { if (beforePopup != null) BeforePopup += beforePopup; }
        public MenuViewType MenuViewType { get; set; }

        public ContextMenuStrip CreateContextMenuStrip()
        {
            var strip = new ContextMenuStrip();
            foreach (var child in Items) { if (child.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator()); strip.Items.Add(child.CreateToolStripItem()); }
            return strip;
        }
        public void ShowPopup(Control control, Point location) => CreateContextMenuStrip().Show(control, location);
    }

    public static class MenuManagerHelper
    {
        public static IDXMenuManager GetMenuManager(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel) => null;
        public static void ShowMenu(DXPopupMenu menu, DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel, IDXMenuManager manager, Control control, Point location) => menu.ShowPopup(control, location);
    }

    public interface IDXMenuManager
    {
        void ShowPopupMenu(DXPopupMenu menu, Control control, Point position);
    }
}

namespace DevExpress.Utils
{
    public enum ContextItemPanel { Center, Top, Bottom, Left, Right }
    public enum ContextItemPosition { Default, Near, Center, Far }
    public enum ContextItemVisibility { Auto, Visible, Hidden, OnHover, OnHoverPressed }

    public class ContextItemAlignmentOptions { public ContextItemPanel Panel { get; set; } public ContextItemPosition Position { get; set; } }

    /// <summary>A button shown on an item of a list (at the near or far end of the item).</summary>
    public class ContextItem
    {
        public string Name { get; set; }
        public Guid Id { get; set; } = Guid.NewGuid();
        public ContextItemAlignmentOptions AlignmentOptions { get; } = new ContextItemAlignmentOptions();
        public ContextItemVisibility Visibility { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public string Caption { get; set; }
        public string ToolTip { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
    }
    public class SimpleContextButton : ContextItem { }
    public class ContextItemCollection : List<ContextItem> { public void AddRange(ContextItem[] items) => base.AddRange(items); }
    public class ContextItemCollectionOptions { public bool AllowGlyphSkinning { get; set; } public ContextAnimationType AnimationType { get; set; } public Size? CenterPanelPadding { get; set; } }
    public enum ContextAnimationType { Default, None, OpacityAnimation }

    public class ContextItemHitInfo { public Point HitPoint { get; set; } }
    public class ContextItemViewInfo { public ContextItemHitInfo HitInfo { get; set; } = new ContextItemHitInfo(); }
    public class ContextItemClickEventArgs : EventArgs
    {
        public ContextItemClickEventArgs(ContextItem item, ContextItemViewInfo itemInfo, object dataItem) { Item = item; ItemInfo = itemInfo; DataItem = dataItem; }
        public ContextItem Item { get; }
        public ContextItemViewInfo ItemInfo { get; }
        public object DataItem { get; }
    }
    public delegate void ContextItemClickEventHandler(object sender, ContextItemClickEventArgs e);
}
