// Stand-in for DevExpress.XtraLayout and DevExpress.XtraLayout.Utils (control suite 22.2): LayoutControl with
// its groups, tabbed groups, control items, empty space items, separators and splitters. Items keep the
// places the designer gave them inside their group; the layout is stretched to the control's size
// (horizontally in proportion, vertically by the items at a group's bottom), items whose content needs more
// height push those below them down, and a layout taller than its control scrolls. Table groups lay their
// items out by rows and columns. Each control item shows its caption and places its control; tabbed groups
// show the selected page, their headers in rows when MultiLine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public enum LayoutType { Horizontal, Vertical }
    public enum InsertType { Left, Right, Top, Bottom }
    public enum MoveType { Inside, Outside }
    public enum LayoutMode { Regular, Flow, Table }

    /// <summary>Inner spacing of an item: left, right, top, bottom.</summary>
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get => Left; set => Left = Right = Top = Bottom = value; }
        public int Width => Left + Right;
        public int Height => Top + Bottom;
        public static readonly Padding Empty = new Padding(0);
        public static bool operator ==(Padding a, Padding b) => a.Left == b.Left && a.Right == b.Right && a.Top == b.Top && a.Bottom == b.Bottom;
        public static bool operator !=(Padding a, Padding b) => !(a == b);
        public override bool Equals(object obj) => obj is Padding p && p == this;
        public override int GetHashCode() => Left ^ (Right << 8) ^ (Top << 16) ^ (Bottom << 24);
    }

    public class LayoutGroupEventArgs : EventArgs
    {
        public LayoutGroupEventArgs(LayoutGroup group) { Group = group; }
        public LayoutGroup Group { get; }
    }
    public delegate void LayoutGroupEventHandler(object sender, LayoutGroupEventArgs e);
    public class LayoutGroupCancelEventArgs : LayoutGroupEventArgs
    {
        public LayoutGroupCancelEventArgs(LayoutGroup group) : base(group) { }
        public bool Cancel { get; set; }
    }
    public delegate void LayoutGroupCancelEventHandler(object sender, LayoutGroupCancelEventArgs e);
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignMode { UseParentOptions, AlignInLayoutControl, AlignInGroups, AlignInGroupsRecursive, CustomSize, AutoSize }
    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, CustomSize, AutoSize }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }

    public class OptionsItemText
    {
        public TextAlignMode TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public bool AllowHtmlString { get; set; }
    }
    public class OptionsItemTextGroup
    {
        public TextAlignModeGroup TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public bool AllowHtmlString { get; set; }
    }
    public class OptionsTableLayoutItem { public int ColumnIndex { get; set; } public int RowIndex { get; set; } public int ColumnSpan { get; set; } = 1; public int RowSpan { get; set; } = 1; }
    public class ColumnDefinition
    {
        public ColumnDefinition() { }
        public ColumnDefinition(double width, System.Windows.Forms.SizeType sizeType) { Width = width; SizeType = sizeType; }
        public double Width { get; set; }
        public System.Windows.Forms.SizeType SizeType { get; set; }
    }
    public class RowDefinition
    {
        public RowDefinition() { }
        public RowDefinition(double height, System.Windows.Forms.SizeType sizeType) { Height = height; SizeType = sizeType; }
        public double Height { get; set; }
        public System.Windows.Forms.SizeType SizeType { get; set; }
    }
    public class ColumnDefinitions : List<ColumnDefinition> { public void AddRange(ColumnDefinition[] items) => base.AddRange(items); }
    public class RowDefinitions : List<RowDefinition> { public void AddRange(RowDefinition[] items) => base.AddRange(items); }
    public class OptionsTableLayoutGroup
    {
        public ColumnDefinitions ColumnDefinitions { get; } = new ColumnDefinitions();
        public RowDefinitions RowDefinitions { get; } = new RowDefinitions();
        public DefaultBoolean ShrinkEmptyAutoSizeDefinition { get; set; }
        public RowDefinition AddRow() { var row = new RowDefinition(1, SizeType.AutoSize); RowDefinitions.Add(row); return row; }
        public ColumnDefinition AddColumn() { var column = new ColumnDefinition(1, SizeType.AutoSize); ColumnDefinitions.Add(column); return column; }
    }

    /// <summary>An element of a layout: its place in its group, its caption and visibility.</summary>
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        string text = string.Empty;
        LayoutVisibility visibility = LayoutVisibility.Always;
        Point location; Size size;

        public string Name { get; set; } = string.Empty;
        public string CustomizationFormText { get; set; }
        public virtual string Text
        {
            get => text;
            set
            {
                var old = text;
                text = value ?? string.Empty;
                // a control's caption takes room beside it, as a tab page's caption does in its headers; a caption
                // given to an item that showed none (or taken from one) takes room or gives it back
                if (Parent is TabbedGroup || this is LayoutControlItem && text != old || old.Length > 0 != text.Length > 0) Owner?.RequestLayout(); else Owner?.Invalidate();
            }
        }
        public Point Location { get => location; set { location = value; Owner?.RequestLayout(); } }
        public Size Size { get => size; set { size = value; Owner?.RequestLayout(); } }
        public int Width { get => size.Width; set => Size = new Size(value, size.Height); }
        public int Height { get => size.Height; set => Size = new Size(size.Width, value); }
        public int X => location.X;
        public int Y => location.Y;
        public Rectangle Bounds => new Rectangle(location, size);
        public Utils.Padding Padding { get; set; } = new Utils.Padding(2);
        public Utils.Padding Spacing { get; set; }
        public LayoutVisibility Visibility { get => visibility; set { if (visibility == value) return; visibility = value; Owner?.RequestLayout(); RaiseVisibilityChanged(); } }
        public bool Visible => visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime;
        public bool IsHidden => !Visible;
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public Locations TextLocation { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        public bool AllowHtmlStringInCaption { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool AllowHide { get; set; } = true;
        public object Tag { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemCaptionDisabled { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public int ImageIndex { get; set; } = -1;
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public BaseLayoutItemOptionsToolTip OptionsToolTip { get; } = new BaseLayoutItemOptionsToolTip();
        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();
        public LayoutGroup Parent { get; internal set; }
        public virtual LayoutControl Owner => Parent?.Owner;
        public bool IsGroup => this is LayoutGroup;
        public virtual bool IsDisposing => false;
        public bool Selected { get; set; }
        public event EventHandler DoubleClick;
        public event EventHandler Hidden;
        public event EventHandler Shown;
        internal void RaiseDoubleClick() => DoubleClick?.Invoke(this, EventArgs.Empty);
        internal void RaiseVisibilityChanged() => (Visible ? Shown : Hidden)?.Invoke(this, EventArgs.Empty);

        public void HideToCustomization() => Visibility = LayoutVisibility.Never;
        public void RestoreFromCustomization() => Visibility = LayoutVisibility.Always;
        /// <summary>
        /// Both Move overloads do nothing in this stub, so the item keeps its place and parent,
        /// unlike the library, where the item is moved next to the target on the given side.
        /// </summary>
        public void Move(BaseLayoutItem target, InsertType type) { }
        public void Move(BaseLayoutItem target, InsertType type, MoveType moveType) { }
        public virtual void BeginInit() { }
        public virtual void EndInit() => Owner?.RequestLayout();

        /// <summary>Where the item was laid out last (in the layout control's coordinates).</summary>
        internal Rectangle ShownBounds { get; set; }
        internal virtual void Arrange(Rectangle bounds, bool shown) => ShownBounds = bounds;
        /// <summary>The least height the item shows its content in (more than its own for content that needs it).</summary>
        internal virtual int MinHeight => Height;
        internal virtual void Paint(Graphics g) { }
    }
    public class BaseLayoutItemOptionsToolTip { public string ToolTip { get; set; } public bool EnableIconToolTip { get; set; } public string IconToolTip { get; set; } public string ToolTipTitle { get; set; } }

    /// <summary>A caption and a control, laid out in one cell.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        public LayoutControlItem() { Padding = new Utils.Padding(5); }
        public LayoutControlItem(LayoutControl owner, Control control) : this() { Control = control; owner?.Root.Items.Add(this); }

        public Control Control
        {
            get => control;
            set
            {
                control = value;
                if (control != null && Owner != null && control.Parent != Owner) Owner.Controls.Add(control);
                Owner?.RequestLayout();
            }
        }
        public ContentAlignment ControlAlignment { get; set; } = ContentAlignment.TopLeft;
        public bool FillControlToClientArea { get; set; } = true;
        public bool TrimClientAreaToControl { get; set; } = true;
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public HorzAlignment ContentHorzAlignment { get; set; }
        public VertAlignment ContentVertAlignment { get; set; }
        public bool ContentVisible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string ControlName { get; set; }
        internal Rectangle ShownControlBounds { get; private set; }
        internal Rectangle TextBounds { get; private set; }

        static bool IsSingleLineEdit(Control c) => c is BaseEdit && !(c is MemoEdit) && !(c is PictureEdit) && !(c is RadioGroup) && c.GetType().Name.IndexOf("Memo", StringComparison.Ordinal) < 0;
        /// <summary>A toolbar keeps its bars' height; editors, buttons and labels keep their own; grids, lists and panels shrink to a line.</summary>
        internal override int MinHeight =>
            control is DevExpress.XtraBars.BarDockControl ? Math.Max(Height, control.Controls.OfType<ToolStrip>().Sum(s => s.PreferredSize.Height) + Padding.Height)
            : control == null || IsSingleLineEdit(control) || control is SimpleButton || control is LabelControl || control is ButtonBase || control is Label ? Height
            : Math.Min(Height, MinSize.Height > 0 ? MinSize.Height : Padding.Height + 20);

        internal override void Arrange(Rectangle bounds, bool shown)
        {
            base.Arrange(bounds, shown);
            var inner = new Rectangle(bounds.X + Padding.Left, bounds.Y + Padding.Top, Math.Max(0, bounds.Width - Padding.Width), Math.Max(0, bounds.Height - Padding.Height));
            var textShown = TextVisible && !string.IsNullOrEmpty(Text);
            // Each item measures its own caption here, so captions are not lined up into one
            // shared column. In the library, OptionsItemText.TextAlignMode aligns the caption
            // widths of items across the layout by default.
            var textSize = textShown ? (TextSize.IsEmpty ? TextRenderer.MeasureText(Text, Owner?.Font ?? AppearanceObject.DefaultFont) : TextSize) : Size.Empty;
            Rectangle controlRect;
            if (!textShown) { TextBounds = Rectangle.Empty; controlRect = inner; }
            else if (TextLocation == Locations.Top)
            {
                TextBounds = new Rectangle(inner.X, inner.Y, inner.Width, textSize.Height);
                controlRect = new Rectangle(inner.X, inner.Y + textSize.Height + TextToControlDistance, inner.Width, Math.Max(0, inner.Height - textSize.Height - TextToControlDistance));
            }
            else if (TextLocation == Locations.Right)
            {
                TextBounds = new Rectangle(inner.Right - textSize.Width, inner.Y, textSize.Width, inner.Height);
                controlRect = new Rectangle(inner.X, inner.Y, Math.Max(0, inner.Width - textSize.Width - TextToControlDistance), inner.Height);
            }
            else if (TextLocation == Locations.Bottom)
            {
                TextBounds = new Rectangle(inner.X, inner.Bottom - textSize.Height, inner.Width, textSize.Height);
                controlRect = new Rectangle(inner.X, inner.Y, inner.Width, Math.Max(0, inner.Height - textSize.Height - TextToControlDistance));
            }
            else
            {
                TextBounds = new Rectangle(inner.X, inner.Y, textSize.Width, Math.Min(inner.Height, Math.Max(textSize.Height, 20)));
                controlRect = new Rectangle(inner.X + textSize.Width + TextToControlDistance, inner.Y, Math.Max(0, inner.Width - textSize.Width - TextToControlDistance), inner.Height);
            }
            if (control == null) { ShownControlBounds = controlRect; return; }
            var size = controlRect.Size;
            if (!FillControlToClientArea || SizeConstraintsType == SizeConstraintsType.SupportHorzAlignment)
            {
                var preferred = control.Size;
                size = new Size(Math.Min(controlRect.Width, preferred.Width), Math.Min(controlRect.Height, preferred.Height));
            }
            if (IsSingleLineEdit(control))
            {
                var h = control.GetPreferredSize(Size.Empty).Height;
                if (h > 0 && h < size.Height && !(control is DevExpress.XtraEditors.BaseEdit be && !be.Properties.AutoHeight)) size.Height = h;
            }
            var x = controlRect.X; var y = controlRect.Y;
            var align = ControlAlignment;
            if (align == ContentAlignment.TopCenter || align == ContentAlignment.MiddleCenter || align == ContentAlignment.BottomCenter) x += (controlRect.Width - size.Width) / 2;
            else if (align == ContentAlignment.TopRight || align == ContentAlignment.MiddleRight || align == ContentAlignment.BottomRight) x += controlRect.Width - size.Width;
            if (align == ContentAlignment.MiddleLeft || align == ContentAlignment.MiddleCenter || align == ContentAlignment.MiddleRight || size.Height < controlRect.Height && textShown && TextLocation == Locations.Default)
                y += Math.Max(0, (Math.Min(controlRect.Height, Math.Max(size.Height, 20)) - size.Height) / 2);
            else if (align == ContentAlignment.BottomLeft || align == ContentAlignment.BottomCenter || align == ContentAlignment.BottomRight) y += controlRect.Height - size.Height;
            ShownControlBounds = new Rectangle(x, y, size.Width, size.Height);
            if (textShown && TextLocation == Locations.Default) TextBounds = new Rectangle(TextBounds.X, y, TextBounds.Width, Math.Max(textSize.Height, Math.Min(size.Height, 20)));
            control.Bounds = ShownControlBounds;
            control.Visible = shown && ContentVisible;
        }

        internal override void Paint(Graphics g)
        {
            if (TextBounds.IsEmpty) return;
            var font = AppearanceItemCaption.Options.UseFont ? AppearanceItemCaption.GetFont() : Owner.Font;
            var color = AppearanceItemCaption.Options.UseForeColor && !AppearanceItemCaption.ForeColor.IsEmpty ? AppearanceItemCaption.ForeColor : Owner.ForeColor;
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (AppearanceItemCaption.TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : AppearanceItemCaption.TextOptions.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
            if (AppearanceItemCaption.TextOptions.WordWrap == WordWrap.Wrap) flags |= TextFormatFlags.WordBreak;
            TextRenderer.DrawText(g, AllowHtmlStringInCaption ? System.Text.RegularExpressions.Regex.Replace(Text, "<[^>]*>", string.Empty) : Text, font, TextBounds, Enabled ? color : SystemColors.GrayText, flags);
        }
    }

    /// <summary>A blank area that takes up space.</summary>
    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
        public EmptySpaceItem(LayoutControlGroup parent) : this() { parent?.Items.Add(this); }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        internal override int MinHeight => Math.Min(Height, MinSize.Height);
    }

    /// <summary>A text shown in the layout.</summary>
    public class SimpleLabelItem : BaseLayoutItem
    {
        public SimpleLabelItem() { }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        internal override void Paint(Graphics g) { if (TextVisible) TextRenderer.DrawText(g, Text, AppearanceItemCaption.Options.UseFont ? AppearanceItemCaption.Font : Owner.Font, ShownBounds, Owner.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.WordBreak); }
    }

    /// <summary>A line between items.</summary>
    public class SimpleSeparator : BaseLayoutItem
    {
        public SimpleSeparator() { TextVisible = false; }
        internal override void Paint(Graphics g)
        {
            var r = ShownBounds;
            using (var pen = new Pen(SystemColors.ControlDark))
                if (r.Width >= r.Height) g.DrawLine(pen, r.Left, r.Top + r.Height / 2, r.Right, r.Top + r.Height / 2);
                else g.DrawLine(pen, r.Left + r.Width / 2, r.Top, r.Left + r.Width / 2, r.Bottom);
        }
    }

    /// <summary>A splitter between items (shown as a line; the designer's sizes stay).</summary>
    public class SplitterItem : SimpleSeparator
    {
        public bool IsVertical { get; set; }
        public DefaultBoolean ShowSplitGlyph { get; set; }
        public SplitterItemFixedStyles FixedStyle { get; set; }
        public DefaultBoolean IsCollapsible { get; set; }
        public bool IsCollapsed { get; set; }
        public int Position { get; set; }
        /// <summary>
        /// This event is never raised in this stub, since the splitter cannot be dragged. In the
        /// library it is raised when the user moves the splitter.
        /// </summary>
        public event EventHandler PositionChanged;
    }
    public enum SplitterItemFixedStyles { None, LeftTop, RightBottom }

    public class LayoutItemCollection : CollectionBase, IEnumerable<BaseLayoutItem>
    {
        readonly LayoutGroup owner;
        internal LayoutItemCollection(LayoutGroup owner) { this.owner = owner; }
        public BaseLayoutItem this[int index] => (BaseLayoutItem)List[index];
        public BaseLayoutItem this[string name] => InnerList.Cast<BaseLayoutItem>().FirstOrDefault(i => i.Name == name);
        public int Add(BaseLayoutItem item) { if (List.Contains(item)) return List.IndexOf(item); return List.Add(item); }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(BaseLayoutItem item) { if (List.Contains(item)) List.Remove(item); }
        public bool Contains(BaseLayoutItem item) => List.Contains(item);
        public int IndexOf(BaseLayoutItem item) => List.IndexOf(item);
        public BaseLayoutItem FindByName(string name) => this[name];
        public void ForEach(Action<BaseLayoutItem> action) { foreach (var i in InnerList.Cast<BaseLayoutItem>().ToList()) action(i); }
        public BaseLayoutItem[] ToArray() => InnerList.Cast<BaseLayoutItem>().ToArray();
        protected override void OnInsertComplete(int index, object value)
        {
            var item = (BaseLayoutItem)value;
            if (owner != null && item.Size.IsEmpty && owner.LayoutMode != LayoutMode.Table) owner.PlaceNear(item, null, InsertType.Bottom);
            item.Parent = owner;
            owner?.Owner?.OnItemAdded(item);
        }
        protected override void OnRemoveComplete(int index, object value) { ((BaseLayoutItem)value).Parent = null; owner?.Owner?.RequestLayout(); }
        public new IEnumerator<BaseLayoutItem> GetEnumerator() => InnerList.Cast<BaseLayoutItem>().GetEnumerator();
    }

    /// <summary>A group of items, with a caption and border when GroupBordersVisible.</summary>
    public class LayoutGroup : BaseLayoutItem
    {
        bool expanded = true;
        const int CaptionHeight = 22;
        public LayoutGroup() { Items = new LayoutItemCollection(this); Padding = new Utils.Padding(5); }
        public LayoutItemCollection Items { get; }
        public BaseLayoutItem this[int index] => Items[index];
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public OptionsItemTextGroup OptionsItemText { get; } = new OptionsItemTextGroup();
        public OptionsTableLayoutGroup OptionsTableLayoutGroup { get; } = new OptionsTableLayoutGroup();
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public bool ExpandButtonVisible { get; set; }
        public DevExpress.Utils.Controls.ExpandButtonMode ExpandButtonMode { get; set; }
        public GroupElementLocation ExpandButtonLocation { get; set; }
        public GroupElementLocation HeaderButtonsLocation { get; set; }
        public bool ExpandOnDoubleClick { get; set; }
        public bool Expanded { get => expanded; set { if (expanded == value) return; expanded = value; Owner?.RequestLayout(); } }
        public LayoutType DefaultLayoutType { get; set; }
        public LayoutMode LayoutMode { get; set; }
        public bool AllowCustomizeChildren { get; set; } = true;
        public DevExpress.XtraEditors.ButtonsPanelControl.ButtonCollection CustomHeaderButtons { get; } = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonCollection();
        public DevExpress.XtraEditors.GroupCaptionImageOptions CaptionImageOptions { get; } = new DevExpress.XtraEditors.GroupCaptionImageOptions();
        public Image CaptionImage { get => CaptionImageOptions.Image; set => CaptionImageOptions.Image = value; }
        public GroupStyle GroupStyle { get; set; }
        public bool AllowDrawBackground { get; set; } = true;
        public Image BackgroundImage { get; set; }
        public bool BackgroundImageVisible { get; set; }
        public int ItemCount => Items.Count;
        public bool Enabled { get; set; } = true;
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public void Add(BaseLayoutItem item) => Items.Add(item);

        public LayoutControlItem AddItem(string text, Control control) { var item = new LayoutControlItem { Text = text, Control = control, Name = control?.Name }; Items.Add(item); return item; }
        public LayoutControlItem AddItem(string text) { var item = new LayoutControlItem { Text = text }; Items.Add(item); return item; }
        public BaseLayoutItem AddItem(BaseLayoutItem item) { Items.Add(item); return item; }
        public BaseLayoutItem AddItem(BaseLayoutItem item, BaseLayoutItem baseItem, InsertType insertType) { PlaceNear(item, baseItem, insertType); Items.Add(item); return item; }
        public LayoutControlItem AddItem() => AddItem(string.Empty);
        public LayoutControlGroup AddGroup(string text) { var group = new LayoutControlGroup { Text = text }; PlaceNear(group, LastItem(), InsertType.Bottom); Items.Add(group); return group; }
        public LayoutControlGroup AddGroup() => AddGroup(string.Empty);
        public LayoutControlGroup AddGroup(LayoutControlGroup group) { Items.Add(group); return group; }
        public TabbedGroup AddTabbedGroup() { var group = new TabbedGroup(); Items.Add(group); return group; }
        public TabbedGroup AddTabbedGroup(TabbedGroup group) { Items.Add(group); return group; }
        public void Remove(BaseLayoutItem item) => Items.Remove(item);
        public void Clear() => Items.Clear();
        public void BestFit() { }
        public void BeginUpdate() => Owner?.BeginUpdate();
        public void EndUpdate() => Owner?.EndUpdate();
        BaseLayoutItem LastItem() => Items.OrderBy(i => i.Y + i.Height).LastOrDefault();

        /// <summary>Gives a new item a place next to another (below the last item when none is given).</summary>
        internal void PlaceNear(BaseLayoutItem item, BaseLayoutItem baseItem, InsertType type)
        {
            var size = item.Size.IsEmpty ? new Size(Math.Max(100, Width - Padding.Width), 30) : item.Size;
            if (baseItem == null) { var last = LastItem(); item.Location = new Point(0, last == null ? 0 : last.Y + last.Height); item.Size = size; return; }
            switch (type)
            {
                case InsertType.Top: item.Location = baseItem.Location; baseItem.Location = new Point(baseItem.X, baseItem.Y + size.Height); break;
                case InsertType.Left: item.Location = baseItem.Location; item.Size = new Size(baseItem.Width / 2, baseItem.Height); baseItem.Location = new Point(baseItem.X + item.Width, baseItem.Y); baseItem.Width -= item.Width; return;
                case InsertType.Right: item.Size = new Size(baseItem.Width / 2, baseItem.Height); baseItem.Width -= item.Width; item.Location = new Point(baseItem.X + baseItem.Width, baseItem.Y); return;
                default: item.Location = new Point(baseItem.X, baseItem.Y + baseItem.Height); break;
            }
            item.Size = new Size(baseItem.Width, size.Height);
        }

        /// <summary>The area inside the border and caption where the group's items go.</summary>
        internal virtual Rectangle ClientArea(Rectangle bounds)
        {
            if (!GroupBordersVisible) return bounds;
            var top = TextVisible ? CaptionHeight : 2;
            return new Rectangle(bounds.X + Padding.Left, bounds.Y + top + Padding.Top, Math.Max(0, bounds.Width - Padding.Width), Math.Max(0, bounds.Height - top - Padding.Height));
        }
        internal Rectangle CaptionBounds => GroupBordersVisible && TextVisible ? new Rectangle(ShownBounds.X, ShownBounds.Y, ShownBounds.Width, CaptionHeight) : Rectangle.Empty;

        internal override void Arrange(Rectangle bounds, bool shown)
        {
            base.Arrange(bounds, shown);
            ArrangeContent(ClientArea(bounds), shown && (expanded || !GroupBordersVisible));
        }
        internal void ArrangeContent(Rectangle client, bool shown)
        {
            if (LayoutMode == LayoutMode.Table) ArrangeTable(client, shown);
            else ArrangeChildren(Items.Cast<BaseLayoutItem>(), client, shown);
        }

        internal override int MinHeight => !expanded && GroupBordersVisible ? Height : Height - ClientArea(new Rectangle(0, 0, Width, Height + 1000)).Height + 1000 + ContentMinHeight();
        internal virtual int ContentMinHeight() => LayoutMode == LayoutMode.Table ? TableRows(Items.Where(i => i.Visible).ToList()).Sum() : Offsets(Items.Cast<BaseLayoutItem>().ToList(), out _);

        /// <summary>
        /// How far each item moves down for the items above it that need more height than designed; returns the
        /// height the items need (those at the bottom at their least height).
        /// </summary>
        static int Offsets(List<BaseLayoutItem> list, out Dictionary<BaseLayoutItem, int> placed)
        {
            var offsets = placed = new Dictionary<BaseLayoutItem, int>();
            if (list.Count == 0) return 0;
            var designedHeight = list.Max(i => i.Y + i.Height);
            var needed = 0;
            foreach (var item in list.OrderBy(i => i.Y))
            {
                var offset = offsets[item] = list.Where(a => offsets.ContainsKey(a) && a.Y + a.Height <= item.Y).Select(a => offsets[a] + Grown(a)).DefaultIfEmpty(0).Max();
                needed = Math.Max(needed, item.Y + offset + (!item.Visible ? 0 : item.Y + item.Height >= designedHeight ? item.MinHeight : item.Height + Grown(item)));
            }
            return needed;
        }
        static int Grown(BaseLayoutItem item) => item.Visible ? Math.Max(0, item.MinHeight - item.Height) : 0;

        /// <summary>
        /// Places children: their designed places, scaled to the client width, and those that reach the
        /// designed bottom grow (or shrink, down to their least height) with the client height; items below one
        /// that needs more height than designed move down. A client narrower than designed takes the
        /// width of the empty space at the right first (where only empty space and whole rows reach the right
        /// edge): the other items keep their widths while they fit, and those reaching the right edge end at the
        /// client's.
        /// </summary>
        internal static void ArrangeChildren(IEnumerable<BaseLayoutItem> children, Rectangle client, bool shown)
        {
            var list = children.ToList();
            if (list.Count == 0) return;
            var designedWidth = Math.Max(1, list.Max(i => i.X + i.Width));
            var designedHeight = Math.Max(1, list.Max(i => i.Y + i.Height));
            var contentWidth = Math.Max(1, list.Where(i => !(i is EmptySpaceItem) && i.X + i.Width < designedWidth).Select(i => i.X + i.Width).DefaultIfEmpty(designedWidth).Max());
            var emptyAtRight = list.All(i => i is EmptySpaceItem || i.X + i.Width < designedWidth || i.X == 0);
            double sx = client.Width >= designedWidth || !emptyAtRight ? (double)client.Width / designedWidth : Math.Min(1, (double)client.Width / contentWidth);
            var dy = client.Height - designedHeight;
            Offsets(list, out var offsets);
            foreach (var item in list)
            {
                var x = client.X + (int)Math.Round(item.X * sx);
                var right = item.X + item.Width >= designedWidth ? client.Right : client.X + (int)Math.Round((item.X + item.Width) * sx);
                var y = client.Y + item.Y + offsets[item];
                var height = item.Height + Grown(item);
                if (item.Y + item.Height >= designedHeight) height = Math.Max(item.Visible ? item.MinHeight : 0, item.Height + dy - offsets[item]);
                var itemShown = shown && item.Visible;
                item.Arrange(new Rectangle(x, y, Math.Max(0, right - x), height), itemShown);
                if (!itemShown) item.HideContent();
            }
        }

        /// <summary>Places the items in the cells of their rows and columns.</summary>
        void ArrangeTable(Rectangle client, bool shown)
        {
            var visible = Items.Where(i => i.Visible).ToList();
            var rows = TableRows(visible, client.Height);
            var columns = TableSizes(OptionsTableLayoutGroup.ColumnDefinitions.Select(c => (c.SizeType, c.Width)).ToList(), visible.ToLookup(i => i.OptionsTableLayoutItem.ColumnSpan == 1 ? i.OptionsTableLayoutItem.ColumnIndex : -1, i => CellSize(i).Width),
                visible.Select(i => i.OptionsTableLayoutItem.ColumnIndex + 1), client.Width, (k, v) => OptionsTableLayoutGroup.ColumnDefinitions[k].Width = v);
            foreach (var item in Items)
            {
                var o = item.OptionsTableLayoutItem;
                var cell = new Rectangle(client.X + columns.Take(o.ColumnIndex).Sum(), client.Y + rows.Take(o.RowIndex).Sum(), columns.Skip(Math.Max(0, o.ColumnIndex)).Take(o.ColumnSpan).Sum(), rows.Skip(Math.Max(0, o.RowIndex)).Take(o.RowSpan).Sum());
                item.Arrange(cell, shown && item.Visible);
                if (!(shown && item.Visible)) item.HideContent();
            }
        }

        List<int> TableRows(List<BaseLayoutItem> visible, int height = 0) =>
            TableSizes(OptionsTableLayoutGroup.RowDefinitions.Select(r => (r.SizeType, r.Height)).ToList(), visible.ToLookup(i => i.OptionsTableLayoutItem.RowSpan == 1 ? i.OptionsTableLayoutItem.RowIndex : -1, i => CellSize(i).Height),
                visible.Select(i => i.OptionsTableLayoutItem.RowIndex + 1), height, (k, v) => OptionsTableLayoutGroup.RowDefinitions[k].Height = v);

        static Size CellSize(BaseLayoutItem item) => item is LayoutControlItem ci && ci.Control != null
            ? ci.Control.GetPreferredSize(Size.Empty) + new Size(ci.Padding.Width, ci.Padding.Height) : new Size(item.Width, item.MinHeight);

        /// <summary>
        /// Sizes of a table's rows or columns: absolute ones as given, auto-sized ones by their largest item (kept in
        /// the definition, as measured), percent ones share what is left of the total.
        /// </summary>
        static List<int> TableSizes(List<(SizeType type, double size)> definitions, ILookup<int, int> needs, IEnumerable<int> used, int total, Action<int, int> measured)
        {
            var count = Math.Max(definitions.Count, used.DefaultIfEmpty(0).Max());
            var sizes = Enumerable.Range(0, count).Select(k => k >= definitions.Count || definitions[k].type == SizeType.AutoSize ? needs[k].DefaultIfEmpty(0).Max() : definitions[k].type == SizeType.Absolute ? (int)definitions[k].size : 0).ToList();
            var percent = definitions.Where(d => d.type == SizeType.Percent).Sum(d => d.size);
            var rest = Math.Max(0, total - sizes.Sum());
            for (var k = 0; k < definitions.Count; k++)
            {
                if (definitions[k].type == SizeType.AutoSize) measured(k, sizes[k]);
                else if (definitions[k].type == SizeType.Percent && percent > 0) sizes[k] = (int)(rest * definitions[k].size / percent);
            }
            return sizes;
        }

        internal override void Paint(Graphics g)
        {
            if (GroupBordersVisible && ShownBounds.Width > 0)
            {
                var r = ShownBounds;
                using (var pen = new Pen(SystemColors.ControlDark)) g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
                if (TextVisible)
                {
                    var caption = CaptionBounds;
                    using (var brush = new SolidBrush(ControlPaint.Dark(Owner.BackColor, 0.02f))) g.FillRectangle(brush, caption.X + 1, caption.Y + 1, caption.Width - 2, caption.Height - 1);
                    var x = caption.X + 6;
                    if (ExpandButtonVisible) { TextRenderer.DrawText(g, expanded ? "▾" : "▸", Owner.Font, new Rectangle(x, caption.Y, 14, caption.Height), Owner.ForeColor, TextFormatFlags.VerticalCenter); x += 16; }
                    var font = AppearanceGroup.Options.UseFont ? AppearanceGroup.Font : DevExpress.Utils.StyledFont.Of(Owner.Font, FontStyle.Bold);
                    TextRenderer.DrawText(g, Text, font, new Rectangle(x, caption.Y, caption.Right - x, caption.Height), Owner.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                }
            }
            if (expanded || !GroupBordersVisible) foreach (var item in Items) if (item.Visible) item.Paint(g);
        }

        internal virtual bool OnClick(Point p)
        {
            if (ExpandButtonVisible && CaptionBounds.Contains(p)) { Expanded = !expanded; return true; }
            foreach (var group in Items.OfType<LayoutGroup>()) if (group.Visible && group.ShownBounds.Contains(p) && group.OnClick(p)) return true;
            return false;
        }
    }

    internal static class LayoutItemExtensions
    {
        internal static void HideContent(this BaseLayoutItem item)
        {
            if (item is LayoutControlItem ci && ci.Control != null) ci.Control.Visible = false;
            if (item is LayoutGroup g) foreach (var child in g.Items) child.HideContent();
            if (item is TabbedGroup t) foreach (var page in t.TabPages) page.HideContent();
        }
    }

    public class LayoutControlGroup : LayoutGroup
    {
        public LayoutControlGroup() { }
        public LayoutControlGroup(LayoutControl owner) : this() { }
        LayoutControl owner;
        public override LayoutControl Owner => owner ?? base.Owner;
        internal void SetOwner(LayoutControl control) => owner = control;
    }

    public class LayoutGroupCollection : CollectionBase, IEnumerable<LayoutGroup>
    {
        readonly TabbedGroup owner;
        internal LayoutGroupCollection(TabbedGroup owner) { this.owner = owner; }
        public LayoutGroup this[int index] => (LayoutGroup)List[index];
        public int Add(LayoutGroup group) => List.Contains(group) ? List.IndexOf(group) : List.Add(group);
        public LayoutControlGroup Add() { var g = new LayoutControlGroup(); Add(g); return g; }
        public void AddRange(BaseLayoutItem[] groups) { foreach (var g in groups.OfType<LayoutGroup>()) Add(g); }
        public void Insert(int index, LayoutGroup group) => List.Insert(index, group);
        public void Remove(LayoutGroup group) { if (List.Contains(group)) List.Remove(group); }
        public int IndexOf(LayoutGroup group) => List.IndexOf(group);
        public bool Contains(LayoutGroup group) => List.Contains(group);
        public void ForEach(Action<LayoutGroup> action) { foreach (var g in InnerList.Cast<LayoutGroup>().ToList()) action(g); }
        protected override void OnInsertComplete(int index, object value) { var g = (LayoutGroup)value; g.Parent = owner; if (owner.SelectedTabPage == null) owner.SelectedTabPageSilently((LayoutGroup)value); owner.Owner?.OnItemAdded(g); }
        protected override void OnRemoveComplete(int index, object value) { ((LayoutGroup)value).Parent = null; owner.Owner?.RequestLayout(); }
        public new IEnumerator<LayoutGroup> GetEnumerator() => InnerList.Cast<LayoutGroup>().GetEnumerator();
    }

    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup prevPage, LayoutGroup page) { PrevPage = prevPage; Page = page; }
        public LayoutGroup Page { get; }
        public LayoutGroup PrevPage { get; }
    }
    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);
    public class LayoutTabPageChangingEventArgs : LayoutTabPageChangedEventArgs
    {
        public LayoutTabPageChangingEventArgs(LayoutGroup prevPage, LayoutGroup page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void LayoutTabPageChangingEventHandler(object sender, LayoutTabPageChangingEventArgs e);

    /// <summary>Groups shown as tab pages: a row of headers, and the selected page's items below.</summary>
    public class TabbedControlGroup : TabbedGroup
    {
        public TabbedControlGroup() { }
        public TabbedControlGroup(LayoutControlGroup parent) : base(parent) { }
    }

    public class TabbedGroup : LayoutGroup
    {
        const int HeaderHeight = 24;
        LayoutGroup selected;
        readonly List<KeyValuePair<Rectangle, LayoutGroup>> headers = new List<KeyValuePair<Rectangle, LayoutGroup>>();

        public TabbedGroup() { TabPages = new LayoutGroupCollection(this); }
        public TabbedGroup(LayoutControlGroup parent) : this() { parent?.Items.Add(this); }

        public event LayoutTabPageChangedEventHandler SelectedPageChanged;
        public event LayoutTabPageChangingEventHandler SelectedPageChanging;

        public LayoutGroupCollection TabPages { get; }
        public DefaultBoolean ShowTabHeader { get; set; }
        public DefaultBoolean MultiLine { get; set; }
        public DefaultBoolean HeaderAutoFill { get; set; }
        public DevExpress.XtraTab.TabHeaderLocation HeaderLocation { get; set; }
        public DevExpress.XtraTab.TabOrientation HeaderOrientation { get; set; }
        public AppearanceObject AppearanceTabPage { get; } = new AppearanceObject();

        public LayoutGroup SelectedTabPage
        {
            get => selected;
            set
            {
                if (selected == value) return;
                var changing = new LayoutTabPageChangingEventArgs(selected, value);
                SelectedPageChanging?.Invoke(this, changing);
                if (changing.Cancel) return;
                var prev = selected;
                selected = value;
                Owner?.RequestLayout();
                SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(prev, value));
            }
        }
        public int SelectedTabPageIndex { get => selected == null ? -1 : TabPages.IndexOf(selected); set => SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null; }
        internal void SelectedTabPageSilently(LayoutGroup page) => selected = page;

        public LayoutControlGroup AddTabPage() => AddTabPage(string.Empty);
        public LayoutControlGroup AddTabPage(string text) { var page = new LayoutControlGroup { Text = text }; TabPages.Add(page); return page; }
        public LayoutGroup AddTabPage(LayoutGroup page) { TabPages.Add(page); return page; }
        public LayoutControlGroup InsertTabPage(int index, string text) { var page = new LayoutControlGroup { Text = text }; TabPages.Insert(index, page); return page; }
        public void RemoveTabPage(LayoutGroup page) => TabPages.Remove(page);

        bool HeadersShown => ShowTabHeader != DefaultBoolean.False;

        /// <summary>The headers of the visible pages in a row, or in as many rows as the width needs when MultiLine.</summary>
        List<KeyValuePair<Rectangle, LayoutGroup>> LayHeaders(Rectangle bounds)
        {
            var list = new List<KeyValuePair<Rectangle, LayoutGroup>>();
            var x = bounds.X + 2; var y = bounds.Y;
            foreach (var page in TabPages.Where(p => p.Visible))
            {
                var w = TextRenderer.MeasureText(page.Text ?? string.Empty, Owner?.Font ?? AppearanceObject.DefaultFont).Width + 16;
                if (MultiLine == DefaultBoolean.True && x > bounds.X + 2 && x + w > bounds.Right - 2) { x = bounds.X + 2; y += HeaderHeight; }
                list.Add(new KeyValuePair<Rectangle, LayoutGroup>(new Rectangle(x, y, w, HeaderHeight), page));
                x += w;
            }
            return list;
        }
        int HeadersHeight(Rectangle bounds) => LayHeaders(bounds).Select(h => h.Key.Bottom - bounds.Y).DefaultIfEmpty(HeaderHeight).Max();
        /// <summary>Header rows beyond the designed ones (shown narrower than designed) push the page down: it keeps its designed height below them.</summary>
        internal override int MinHeight
        {
            get
            {
                var extra = HeadersShown && ShownBounds.Width > 0 ? HeadersHeight(new Rectangle(0, 0, ShownBounds.Width, 0)) - HeadersHeight(new Rectangle(0, 0, Width, 0)) : 0;
                return extra > 0 ? Height + extra : base.MinHeight;
            }
        }

        internal override Rectangle ClientArea(Rectangle bounds)
        {
            if (!HeadersShown) return bounds;
            var h = HeadersHeight(bounds);
            return new Rectangle(bounds.X + 3, bounds.Y + h + 2, Math.Max(0, bounds.Width - 6), Math.Max(0, bounds.Height - h - 5));
        }
        internal override int ContentMinHeight() => TabPages.Where(p => p.Visible).Select(p => p.Padding.Height + p.ContentMinHeight()).DefaultIfEmpty(0).Max();

        internal override void Arrange(Rectangle bounds, bool shown)
        {
            ShownBounds = bounds;
            var client = ClientArea(bounds);
            headers.Clear();
            headers.AddRange(LayHeaders(bounds));
            if (selected == null || !selected.Visible) selected = TabPages.FirstOrDefault(p => p.Visible);
            foreach (var page in TabPages)
            {
                var pageShown = shown && page == selected;
                page.ShownBoundsForTab(client);
                page.ArrangeContent(page.ClientAreaInTab(client), pageShown);
                if (!pageShown) page.HideContent();
            }
        }

        internal override void Paint(Graphics g)
        {
            var r = ShownBounds;
            if (HeadersShown)
            {
                foreach (var header in headers)
                {
                    var isSelected = header.Value == selected;
                    using (var brush = new SolidBrush(isSelected ? Owner.BackColor : ControlPaint.Dark(Owner.BackColor, 0.05f))) g.FillRectangle(brush, header.Key);
                    g.DrawRectangle(SystemPens.ControlDark, header.Key.X, header.Key.Y, header.Key.Width - 1, header.Key.Height - (isSelected ? 0 : 1));
                    TextRenderer.DrawText(g, header.Value.Text, Owner.Font, header.Key, Owner.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
                }
                var h = ClientArea(r).Y - 2 - r.Y;
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y + h, r.Width - 1, r.Height - h - 1);
            }
            if (selected != null) foreach (var item in selected.Items) if (item.Visible) item.Paint(g);
        }

        internal override bool OnClick(Point p)
        {
            foreach (var header in headers) if (header.Key.Contains(p)) { SelectedTabPage = header.Value; return true; }
            if (selected != null) foreach (var group in selected.Items.OfType<LayoutGroup>()) if (group.Visible && group.ShownBounds.Contains(p) && group.OnClick(p)) return true;
            return false;
        }
    }

    internal static class TabPageExtensions
    {
        internal static void ShownBoundsForTab(this LayoutGroup page, Rectangle client) { }
        internal static Rectangle ClientAreaInTab(this LayoutGroup page, Rectangle client) =>
            new Rectangle(client.X + page.Padding.Left, client.Y + page.Padding.Top, Math.Max(0, client.Width - page.Padding.Width), Math.Max(0, client.Height - page.Padding.Height));
    }

    public class OptionsView
    {
        public bool UseDefaultDragAndDropRendering { get; set; } = true;
        public DefaultBoolean IsReadOnly { get; set; }
        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;
        public bool AllowItemSkinning { get; set; } = true;
        public bool ShareLookAndFeelWithChildren { get; set; } = true;
        public bool HighlightFocusedItem { get; set; }
        public bool DrawItemBorders { get; set; }
        public bool AutoSizeInLayoutControl { get; set; }
        public bool UseParentAutoScaleFactor { get; set; }
        public bool AllowHotTrack { get; set; }
        public bool AllowScaleControlsToDisplayResolution { get; set; }
    }
    public class OptionsCustomizationForm
    {
        public Rectangle? DesignTimeCustomizationFormPositionAndSize { get; set; }
        public bool ShowLoadButton { get; set; } = true;
        public bool ShowSaveButton { get; set; } = true;
        public bool ShowPropertyGrid { get; set; }
        public bool EnableUndoManager { get; set; } = true;
        public bool AllowHandleDeleteKey { get; set; }
        public bool ShowRedoButton { get; set; } = true;
        public bool ShowUndoButton { get; set; } = true;
    }
    public class OptionsFocus
    {
        public bool AllowFocusTabbedGroups { get; set; } = true;
        public bool AllowFocusGroups { get; set; } = true;
        public bool AllowFocusControlOnLabelClick { get; set; }
        public bool EnableAutoTabOrder { get; set; } = true;
        public bool ActivateSelectedControlOnGotFocus { get; set; } = true;
        public MoveFocusDirection MoveFocusDirection { get; set; }
    }
    public enum MoveFocusDirection { AcrossThenDown, DownThenAcross }
    public class OptionsPrintBase { }
    public class OptionsSerialization { public bool RestoreAppearanceItemCaption { get; set; } public bool RestoreLayoutItemText { get; set; } }

    /// <summary>Lays out controls with captions in groups and tabs; also the style controller of its editors.</summary>
    public class LayoutControl : BaseLayoutControl
    {
        public LayoutControl() { }
        public LayoutControl(bool createDefaultRoot) : base(createDefaultRoot) { }
        /// <summary>Shows the preview of the captions and values of the editors the layout shows, one a line.</summary>
        public void ShowPrintPreview() => DevExpress.XtraPrinting.TablePreviewForm.Show(DevExpress.XtraPrinting.PrintedTables.Of(this), this);
    }

    public class BaseLayoutControl : ScrollableControl, IStyleController, ISupportInitialize, ISupportLookAndFeel
    {
        LayoutControlGroup root;
        int updateLock;
        bool layoutPending;
        bool autoScroll = true;
        Point arrangedAt;

        public BaseLayoutControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
            LookAndFeel = new UserLookAndFeel(this);
        }
        public BaseLayoutControl(bool createDefaultRoot) : this() { }

        public event LayoutGroupEventHandler GroupExpandChanged;
        public event LayoutGroupCancelEventHandler GroupExpandChanging;
        public event EventHandler ItemAdded;
        public event EventHandler ItemRemoved;
        public event EventHandler LayoutUpdate;
        public event EventHandler Changed;

        public LayoutControlGroup Root
        {
            get => root;
            set { root = value; root?.SetOwner(this as LayoutControl); if (root != null) foreach (var item in AllItems(root)) OnItemAdded(item); RequestLayout(); }
        }
        public UserLookAndFeel LookAndFeel { get; }
        public bool IgnoreChildren => false;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// This setting has no effect in this stub: no customization menu or form is ever shown. In
        /// the library it lets end users rearrange the layout at runtime.
        /// </summary>
        public bool AllowCustomization { get; set; }
        public bool AllowCustomizationMenu { get; set; } = true;
        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public OptionsSerialization OptionsSerialization { get; } = new OptionsSerialization();
        public ReadOnlyItemCollection Items => new ReadOnlyItemCollection(root == null ? Enumerable.Empty<BaseLayoutItem>() : AllItems(root).Skip(1));
        public LayoutItemCollection HiddenItems { get; } = new LayoutItemCollection(null);
        public ToolTipController ToolTipController { get; set; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        public bool IsUpdateLocked => updateLock > 0;
        public Rectangle ClientArea => ClientRectangle;
        /// <summary>A layout taller than the control scrolls.</summary>
        public new bool AutoScroll { get => autoScroll; set { autoScroll = value; RequestLayout(); } }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        AppearanceObject IStyleController.Appearance => Appearance;

        static IEnumerable<BaseLayoutItem> AllItems(BaseLayoutItem item)
        {
            yield return item;
            if (item is TabbedGroup t) foreach (var page in t.TabPages) foreach (var i in AllItems(page)) yield return i;
            else if (item is LayoutGroup g) foreach (var child in g.Items) foreach (var i in AllItems(child)) yield return i;
        }

        internal void OnItemAdded(BaseLayoutItem item)
        {
            foreach (var i in AllItems(item)) if (i is LayoutControlItem ci && ci.Control != null && ci.Control.Parent != this) Controls.Add(ci.Control);
            RequestLayout();
            ItemAdded?.Invoke(item, EventArgs.Empty);
        }

        public BaseLayoutItem GetItemByControl(Control control) => root == null ? null : AllItems(root).OfType<LayoutControlItem>().FirstOrDefault(i => i.Control == control);
        public LayoutControlItem GetItemByControl(Control control, LayoutControlGroup group) => AllItems(group).OfType<LayoutControlItem>().FirstOrDefault(i => i.Control == control);
        public LayoutGroup GetGroupAtPoint(Point p) => null;
        public LayoutControlItem AddItem(string text, Control control) => root.AddItem(text, control);
        public LayoutControlItem AddItem() => root.AddItem();
        public LayoutControlGroup AddGroup(string text) => root.AddGroup(text);
        public TabbedGroup AddTabbedGroup() => root.AddTabbedGroup();
        public void Remove(BaseLayoutItem item) => item.Parent?.Items.Remove(item);
        public void Clear() { root?.Items.Clear(); RequestLayout(); }
        /// <summary>
        /// Both arguments are ignored here: HiddenItems is left as it is, and no control is
        /// disposed. In the library these flags clear the hidden items and dispose the hosted
        /// controls.
        /// </summary>
        public void Clear(bool clearHiddenItems, bool disposeControls) => Clear();
        public void BestFit() => RequestLayout();
        /// <summary>
        /// This does nothing in this stub, unlike the library, which opens the runtime
        /// customization form.
        /// </summary>
        public void ShowCustomizationForm() { }
        public void HideCustomizationForm() { }
        public void RestoreDefaultLayout() { }
        public void SetDefaultLayout() { }
        /// <summary>
        /// This writes nothing in this stub, unlike the library, which saves the layout to the
        /// given XML file.
        /// </summary>
        public void SaveLayoutToXml(string path) { }
        /// <summary>
        /// This reads nothing in this stub, so the layout stays as it is, unlike the library, which
        /// restores the layout from the given XML file.
        /// </summary>
        public void RestoreLayoutFromXml(string path) { }
        /// <summary>
        /// This leaves the stream untouched in this stub, unlike the library, which writes the
        /// layout to it.
        /// </summary>
        public void SaveLayoutToStream(System.IO.Stream stream) { }
        /// <summary>
        /// This reads nothing from the stream in this stub, unlike the library, which restores the
        /// layout from it.
        /// </summary>
        public void RestoreLayoutFromStream(System.IO.Stream stream) { }
        public void BeginUpdate() => updateLock++;
        public void EndUpdate() { if (updateLock > 0) updateLock--; if (updateLock == 0) { RequestLayout(); LayoutUpdate?.Invoke(this, EventArgs.Empty); } }
        public void BeginInit() => BeginUpdate();
        public void EndInit() => EndUpdate();

        internal void RequestLayout()
        {
            if (updateLock > 0) { layoutPending = true; return; }
            layoutPending = false;
            DoLayout();
        }

        void DoLayout()
        {
            if (root == null) return;
            SuspendLayout();
            try
            {
                // Laid out again when the widths shown change the least height (a tabbed group's header rows).
                int Need() => autoScroll && ClientRectangle.Height > 0 ? root.MinHeight : 0;
                for (int pass = 0, need = Need(), was = -1; pass < 2 && need != was; pass++, was = need, need = Need())
                {
                    var area = ClientRectangle;
                    if (base.AutoScroll != need > area.Height) base.AutoScroll = need > area.Height;
                    AutoScrollMinSize = need > area.Height ? new Size(0, need) : Size.Empty;
                    if (need > area.Height) area = new Rectangle(0, AutoScrollPosition.Y, area.Width - SystemInformation.VerticalScrollBarWidth, need);
                    arrangedAt = AutoScrollPosition;
                    root.Arrange(area, true);
                }
                foreach (var item in HiddenItems) item.HideContent();
            }
            finally { ResumeLayout(false); }
            if (base.AutoScroll) AdjustFormScrollbars(true);
            Invalidate();
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); RequestLayout(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); RequestLayout(); }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); e.Control.DockChanged += HostedDockChanged; if (updateLock == 0 && root != null && GetItemByControl(e.Control) != null) RequestLayout(); }
        protected override void OnControlRemoved(ControlEventArgs e) { base.OnControlRemoved(e); e.Control.DockChanged -= HostedDockChanged; }
        /// <summary>A hosted control stays in its item's place whatever its Dock.</summary>
        void HostedDockChanged(object sender, EventArgs e)
        {
            var control = (Control)sender;
            if (control.Dock == DockStyle.None || GetItemByControl(control) == null) return;
            control.Dock = DockStyle.None;
            if (IsHandleCreated) BeginInvoke(new Action(RequestLayout)); else RequestLayout();
        }
        protected override void OnPaint(PaintEventArgs e) { if (base.AutoScroll && arrangedAt != AutoScrollPosition) RequestLayout(); base.OnPaint(e); root?.Paint(e.Graphics); }
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            var item = root == null ? null : AllItems(root).Skip(1).LastOrDefault(i => i.Visible && i.ShownBounds.Contains(e.Location) && !(i is LayoutGroup));
            item?.RaiseDoubleClick();
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (root == null) return;
            foreach (var group in AllItems(root).OfType<LayoutGroup>().Where(g => g.ExpandButtonVisible && g.CaptionBounds.Contains(e.Location)))
            {
                var args = new LayoutGroupCancelEventArgs(group);
                GroupExpandChanging?.Invoke(this, args);
                if (args.Cancel) return;
                group.Expanded = !group.Expanded;
                GroupExpandChanged?.Invoke(this, new LayoutGroupEventArgs(group));
                return;
            }
            root.OnClick(e.Location);
        }
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); if (Visible && layoutPending) RequestLayout(); }
        /// <summary>A form's scaling moves the hosted controls too: they go back to their items' places once it is done.</summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            if (IsHandleCreated) BeginInvoke(new Action(RequestLayout)); else layoutPending = true;
        }
    }

    public class LayoutAppearanceCollection { }

    public class ReadOnlyItemCollection : ReadOnlyCollectionBase, IEnumerable<BaseLayoutItem>
    {
        internal ReadOnlyItemCollection(IEnumerable<BaseLayoutItem> items) { foreach (var i in items) InnerList.Add(i); }
        public BaseLayoutItem this[int index] => (BaseLayoutItem)InnerList[index];
        public BaseLayoutItem FindByName(string name) => InnerList.Cast<BaseLayoutItem>().FirstOrDefault(i => i.Name == name);
        public new IEnumerator<BaseLayoutItem> GetEnumerator() => InnerList.Cast<BaseLayoutItem>().GetEnumerator();
        public void ForEach(Action<BaseLayoutItem> action) { foreach (var i in this) action(i); }
    }
}
