// Stand-in for DevExpress.XtraNavBar (control suite 22.2) and the tile control of DevExpress.XtraEditors:
// the navigation pane shows its groups' caption buttons at the bottom and the active group's content
// above them; a click on a caption (unless a MouseDown handler marks it handled) activates the group and
// raises ActiveGroupChanged. The tile control shows its items as buttons in groups and raises ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, LargeIconsList, SmallIconsList, ControlContainer }
    public enum NavBarViewKind { Default, ExplorerBar, SideBar, NavigationPane }
    public enum LinkSelectionModeType { None, OneInGroup, OneInControl, OneInGroupAndAllowAutoSelect }
    public enum SkinExplorerBarViewScrollStyle { Default, Button, ScrollBar }
    public enum NavBarImageLayout { Default }
    [Flags] public enum NavBarDragDrop { None = 0, Default = 1, AllowDrag = 2, AllowDrop = 4, AllowOuterDrop = 8 }

    public class NavBarGroupEventArgs : EventArgs { public NavBarGroupEventArgs(NavBarGroup group) { Group = group; } public NavBarGroup Group { get; } }
    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);
    public class NavBarLinkEventArgs : EventArgs { public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; } public NavBarItemLink Link { get; } }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    /// <summary>What a custom draw handler may change: the appearance, the caption image, or all of it.</summary>
    public class CustomDrawNavBarElementEventArgs : EventArgs
    {
        public CustomDrawNavBarElementEventArgs(ObjectInfoArgs objectInfo, Rectangle bounds, AppearanceObject appearance) { ObjectInfo = objectInfo; RealBounds = bounds; Appearance = appearance; }
        public ObjectInfoArgs ObjectInfo { get; }
        public Rectangle RealBounds { get; }
        public AppearanceObject Appearance { get; }
        public Image Image { get; set; }
        public string Caption { get; set; }
        public bool Handled { get; set; }
        public GraphicsCache Cache => ObjectInfo.Cache;
        public Graphics Graphics => ObjectInfo.Graphics;
    }
    public delegate void CustomDrawNavBarElementEventHandler(object sender, CustomDrawNavBarElementEventArgs e);

    public class NavBarHitInfo
    {
        public NavBarGroup Group { get; set; }
        public NavBarItemLink Link { get; set; }
        public bool InGroupCaption => Group != null;
        public bool InLink => Link != null;
        public Point HitPoint { get; set; }
    }

    public class NavBarItem : Component
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public event NavBarLinkEventHandler LinkClicked;
        internal void RaiseLinkClicked(NavBarItemLink link) => LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
    }
    public class NavBarItemLink { public NavBarItemLink(NavBarItem item) { Item = item; } public NavBarItem Item { get; } public NavBarGroup Group { get; internal set; } public string Caption => Item.Caption; }
    public class NavBarItemLinkCollection : List<NavBarItemLink>
    {
        readonly NavBarGroup group;
        internal NavBarItemLinkCollection(NavBarGroup group) { this.group = group; }
        public NavBarItemLink Add(NavBarItem item) { var link = new NavBarItemLink(item) { Group = group }; Add(link); return link; }
        public void AddRange(NavBarItemLink[] links) { foreach (var l in links) { l.Group = group; Add(l); } }
    }

    public class NavBarImageOptions : ImageOptions { public Size SmallImageSize { get; set; } public Size LargeImageSize { get; set; } public Image SmallImage { get; set; } public Image LargeImage { get; set; } }
    public class NavBarGroupControlContainer : Panel { public NavBarControl NavBar => Parent as NavBarControl; }

    /// <summary>A group: a caption and either links or a control container.</summary>
    public class NavBarGroup : Component
    {
        bool visible = true, navigationPaneVisible = true;
        string caption = string.Empty;
        NavBarGroupControlContainer container;
        public NavBarGroup() { ItemLinks = new NavBarItemLinkCollection(this); }
        public NavBarGroup(string caption) : this() { Caption = caption; }
        public NavBarControl NavBar { get; internal set; }
        public string Name { get; set; } = string.Empty;
        public string Caption { get => caption; set { caption = value ?? string.Empty; NavBar?.Arrange(); } }
        public bool Visible { get => visible; set { visible = value; NavBar?.Arrange(); } }
        public bool NavigationPaneVisible { get => navigationPaneVisible; set { navigationPaneVisible = value; NavBar?.Arrange(); } }
        public bool Expanded { get; set; } = true;
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavBarItemLinkCollection ItemLinks { get; }
        public Image LargeImage { get; set; }
        public Image SmallImage { get; set; }
        public NavBarImageOptions ImageOptions { get; } = new NavBarImageOptions();
        public object Tag { get; set; }
        public int GroupClientHeight { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHotTracked { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceBackground { get; } = new AppearanceObject();
        public NavBarGroupControlContainer ControlContainer
        {
            get
            {
                if (container == null) { container = new NavBarGroupControlContainer { Visible = false }; NavBar?.AttachContainer(container); }
                return container;
            }
            set { container = value; if (value != null) NavBar?.AttachContainer(value); }
        }
        internal NavBarGroupControlContainer ContainerIfAny => container;
    }

    public class NavBarGroupCollection : CollectionBase, IEnumerable<NavBarGroup>
    {
        readonly NavBarControl owner;
        internal NavBarGroupCollection(NavBarControl owner) { this.owner = owner; }
        public NavBarGroup this[int index] => (NavBarGroup)List[index];
        public NavBarGroup this[string caption] => InnerList.Cast<NavBarGroup>().FirstOrDefault(g => g.Caption == caption);
        public NavBarGroup Add() { var g = new NavBarGroup(); Add(g); return g; }
        public NavBarGroup Add(NavBarGroup group) { if (!List.Contains(group)) List.Add(group); return group; }
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) Add(g); }
        public void Remove(NavBarGroup group) { if (List.Contains(group)) List.Remove(group); }
        public int IndexOf(NavBarGroup group) => List.IndexOf(group);
        protected override void OnInsertComplete(int index, object value) => owner.OnGroupAdded((NavBarGroup)value);
        protected override void OnRemoveComplete(int index, object value) => owner.OnGroupRemoved((NavBarGroup)value);
        protected override void OnClear() { foreach (var g in InnerList.Cast<NavBarGroup>().ToList()) owner.OnGroupRemoved(g); }
        protected override void OnClearComplete() => owner.Arrange();
        public new IEnumerator<NavBarGroup> GetEnumerator() => InnerList.Cast<NavBarGroup>().GetEnumerator();
    }

    public class NavBarItemCollection : List<NavBarItem> { public new void AddRange(IEnumerable<NavBarItem> items) => base.AddRange(items); }

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; } = 200;
        public bool ShowExpandButton { get; set; } = true;
        public bool ShowOverflowPanel { get; set; } = true;
        public bool ShowOverflowButton { get; set; } = true;
        public bool ShowSplitter { get; set; } = true;
        public bool ShowGroupImageInHeader { get; set; }
        public bool AllowOptionsMenuItem { get; set; }
        public NavPaneState NavPaneState { get; set; }
    }
    public enum NavPaneState { Expanded, Collapsed }

    public class NavBarAppearances
    {
        public AppearanceObject GroupHeader { get; } = new AppearanceObject();
        public AppearanceObject GroupHeaderActive { get; } = new AppearanceObject();
        public AppearanceObject GroupHeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject GroupHeaderPressed { get; } = new AppearanceObject();
        public AppearanceObject Item { get; } = new AppearanceObject();
        public AppearanceObject Background { get; } = new AppearanceObject();
        public AppearanceObject NavigationPaneHeader { get; } = new AppearanceObject();
    }

    /// <summary>A navigation pane of groups.</summary>
    public class NavBarControl : DevExpress.XtraEditors.BaseControl
    {
        const int HeaderHeight = 32;
        NavBarGroup activeGroup;
        readonly List<KeyValuePair<Rectangle, NavBarGroup>> headers = new List<KeyValuePair<Rectangle, NavBarGroup>>();

        public NavBarControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            Groups = new NavBarGroupCollection(this);
        }

        public event NavBarGroupEventHandler ActiveGroupChanged;
        /// <summary>
        /// This stub never raises GroupExpanded, GroupCollapsed or LinkClicked. The real control
        /// raises them when a group expands or collapses and when a link is clicked.
        /// </summary>
        public event NavBarGroupEventHandler GroupExpanded;
        public event NavBarGroupEventHandler GroupCollapsed;
        public event NavBarLinkEventHandler LinkClicked;
        public event CustomDrawNavBarElementEventHandler CustomDrawGroupCaption;
        public event CustomDrawNavBarElementEventHandler CustomDrawBackground;

        public NavBarGroupCollection Groups { get; }
        public NavBarItemCollection Items { get; } = new NavBarItemCollection();
        public NavBarGroup ActiveGroup
        {
            get => activeGroup;
            set
            {
                if (activeGroup == value) return;
                activeGroup = value;
                Arrange();
                ActiveGroupChanged?.Invoke(this, new NavBarGroupEventArgs(value));
            }
        }
        public string ActiveGroupName => activeGroup?.Name;
        /// <summary>
        /// PaintStyleKind and PaintStyleName are only stored. This stub always lays out groups as a
        /// navigation pane, while the real control changes its view to match them.
        /// </summary>
        public NavBarViewKind PaintStyleKind { get; set; }
        public string PaintStyleName { get; set; }
        public bool StoreDefaultPaintStyleName { get; set; }
        public DefaultBoolean ScaleImages { get; set; }
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public NavBarAppearances Appearance { get; } = new NavBarAppearances();
        public Cursor HotTrackedItemCursor { get; set; }
        public LinkSelectionModeType LinkSelectionMode { get; set; }
        public SkinExplorerBarViewScrollStyle SkinExplorerBarViewScrollStyle { get; set; }
        public int NavigationPaneMaxVisibleGroups { get; set; } = -1;
        public int NavigationPaneGroupClientHeight { get; set; }
        public NavBarDragDrop DragDropFlags { get; set; }
        public bool AllowSelectedLink { get; set; }
        public bool ShowGroupHint { get; set; }
        public object LargeImages { get; set; }
        public object SmallImages { get; set; }
        public DevExpress.XtraNavBar.ViewInfo.BaseViewInfoRegistrator View { get; set; }

        /// <summary>
        /// Only the group caption headers are hit-tested, so Link is always null. The real
        /// CalcHitInfo also reports the links under the point.
        /// </summary>
        public NavBarHitInfo CalcHitInfo(Point point) => new NavBarHitInfo { HitPoint = point, Group = headers.FirstOrDefault(h => h.Key.Contains(point)).Value };
        public void BeginUpdate() => SuspendLayout();
        public void EndUpdate() { ResumeLayout(); Arrange(); }

        internal void OnGroupAdded(NavBarGroup group)
        {
            group.NavBar = this;
            if (group.ContainerIfAny != null) AttachContainer(group.ContainerIfAny);
            if (activeGroup == null && group.Visible) ActiveGroup = group; else Arrange();
        }
        internal void OnGroupRemoved(NavBarGroup group)
        {
            if (group.ContainerIfAny != null) Controls.Remove(group.ContainerIfAny);
            group.NavBar = null;
            if (activeGroup == group) { activeGroup = null; var next = Groups.FirstOrDefault(g => g != group && g.Visible); if (next != null) ActiveGroup = next; }
            Arrange();
        }
        internal void AttachContainer(NavBarGroupControlContainer container) { if (container.Parent != this) Controls.Add(container); Arrange(); }

        /// <summary>Headers at the bottom (visible groups), the active group's content above.</summary>
        internal void Arrange()
        {
            headers.Clear();
            // Every visible group gets its own header row. NavigationPaneMaxVisibleGroups, the
            // overflow options and NavPaneState are never read, unlike the real navigation pane,
            // which caps the header rows, moves the rest to the overflow panel and can collapse.
            var visible = Groups.Where(g => g.Visible && g.NavigationPaneVisible).ToList();
            var y = ClientSize.Height - visible.Count * HeaderHeight;
            foreach (var g in visible) { headers.Add(new KeyValuePair<Rectangle, NavBarGroup>(new Rectangle(0, y, ClientSize.Width, HeaderHeight), g)); y += HeaderHeight; }
            var contentHeight = Math.Max(0, ClientSize.Height - visible.Count * HeaderHeight - HeaderHeight);
            foreach (var g in Groups)
            {
                var c = g.ContainerIfAny;
                if (c == null) continue;
                c.Bounds = new Rectangle(0, HeaderHeight, ClientSize.Width, contentHeight);
                c.Visible = g == activeGroup && g.Visible;
            }
            Invalidate();
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); Arrange(); }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            var args = new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
            base.OnMouseDown(args);
            if (args.Handled || e.Button != MouseButtons.Left) return;
            var group = CalcHitInfo(e.Location).Group;
            if (group != null) ActiveGroup = group;
        }

        /// <summary>
        /// Only the pane header and the group captions are painted. The item links of the groups
        /// are never drawn, whereas the real control shows them in the group's area.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var cache = new GraphicsCache(e.Graphics))
            {
                DrawCaption(cache, new Rectangle(0, 0, ClientSize.Width, HeaderHeight), activeGroup, true);
                foreach (var header in headers) DrawCaption(cache, header.Key, header.Value, false);
            }
        }

        void DrawCaption(GraphicsCache cache, Rectangle bounds, NavBarGroup group, bool paneHeader)
        {
            if (group == null) return;
            var appearance = new AppearanceObject(group.Appearance);
            if (!paneHeader && group == activeGroup) appearance.Combine(Appearance.GroupHeaderActive);
            var info = new NavGroupInfoArgs(group, bounds) { Cache = cache };
            var args = new CustomDrawNavBarElementEventArgs(info, bounds, appearance) { Image = group.LargeImage ?? group.ImageOptions.GetImage(), Caption = group.Caption };
            if (!paneHeader) CustomDrawGroupCaption?.Invoke(this, args);
            if (args.Handled) return;
            cache.FillRectangle(group == activeGroup && !paneHeader ? ControlPaint.Light(SystemColors.Highlight, 1.5f) : ControlPaint.Dark(BackColor, 0.03f), bounds);
            cache.Graphics.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            var x = bounds.X + 6;
            if (args.Image != null) { cache.Graphics.DrawImage(args.Image, new Rectangle(x, bounds.Y + (bounds.Height - 24) / 2, 24, 24)); x += 30; }
            var color = appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty ? appearance.ForeColor : ForeColor;
            TextRenderer.DrawText(cache.Graphics, args.Caption, paneHeader ? DevExpress.Utils.StyledFont.Of(Font, FontStyle.Bold) : appearance.Options.UseFont ? appearance.Font : Font, new Rectangle(x, bounds.Y, bounds.Right - x, bounds.Height), color, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    public class NavGroupInfoArgs : ObjectInfoArgs
    {
        public NavGroupInfoArgs(NavBarGroup group, Rectangle bounds) { Group = group; Bounds = bounds; }
        public NavBarGroup Group { get; }
        public Rectangle CaptionBounds => Bounds;
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    using DevExpress.XtraNavBar;

    public class BaseViewInfoRegistrator { public virtual NavBarViewInfo CreateViewInfo(NavBarControl navBar) => new NavBarViewInfo(navBar); public virtual string ViewName => GetType().Name; }
    public class SkinNavigationPaneViewInfoRegistrator : BaseViewInfoRegistrator { public override NavBarViewInfo CreateViewInfo(NavBarControl navBar) => new SkinNavigationPaneViewInfo(navBar); }
    public class NavBarViewInfo { public NavBarViewInfo(NavBarControl navBar) { NavBar = navBar; } public NavBarControl NavBar { get; } }
    public class NavigationPaneViewInfo : NavBarViewInfo
    {
        public NavigationPaneViewInfo(NavBarControl navBar) : base(navBar) { }
        protected virtual NavigationPaneOverflowPanelPainter CreateNavPaneOverflowPanelPainter() => new NavigationPaneOverflowPanelPainter(NavBar);
    }
    public class SkinNavigationPaneViewInfo : NavigationPaneViewInfo { public SkinNavigationPaneViewInfo(NavBarControl navBar) : base(navBar) { } }

    /// <summary>The overflow panel (the small group buttons under the pane); the stand-in shows no such panel.</summary>
    public class NavigationPaneOverflowPanelInfo : ObjectInfoArgs
    {
        public List<ObjectInfoArgs> Buttons { get; } = new List<ObjectInfoArgs>();
        public List<NavBarGroup> OverflowGroups { get; } = new List<NavBarGroup>();
        public Rectangle ButtonBounds { get; set; }
        public Size ImageSize { get; set; } = new Size(16, 16);
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public class NavigationPaneOverflowPanelObjectInfo : ObjectInfoArgs
    {
        public NavigationPaneOverflowPanelObjectInfo(NavBarControl navBar, NavBarGroup group, Size imageSize, AppearanceObject appearance) { Group = group; }
        public NavBarGroup Group { get; }
        public bool IsChevron => Group == null;
    }
    public class NavigationPaneOverflowPanelPainter : ObjectPainter
    {
        public NavigationPaneOverflowPanelPainter(NavBarControl navBar) { NavBar = navBar; }
        public NavBarControl NavBar { get; }
        public ObjectPainter ButtonPainter { get; } = new ObjectPainter();
        protected virtual void CalcButtons(NavigationPaneOverflowPanelInfo e) { foreach (var g in e.OverflowGroups) e.Buttons.Add(CalcButtonInfo(e, g)); UpdateButtonBounds(e); }
        protected virtual void UpdateButtonBounds(NavigationPaneOverflowPanelInfo e) { }
        protected virtual NavigationPaneOverflowPanelObjectInfo CalcButtonInfo(NavigationPaneOverflowPanelInfo e, NavBarGroup group) => new NavigationPaneOverflowPanelObjectInfo(NavBar, group, e.ImageSize, e.Appearance);
        protected int CalcButtonsWidth(NavigationPaneOverflowPanelInfo e) => e.Buttons.Sum(b => b.Bounds.Width);
    }
    public class SkinNavigationPaneOverflowPanelPainter : NavigationPaneOverflowPanelPainter { public SkinNavigationPaneOverflowPanelPainter(NavBarControl navBar) : base(navBar) { } }
}

namespace DevExpress.XtraEditors
{
    public enum TileItemSize { Default, Small, Medium, Wide, Large }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileControlScrollMode { Default, None, ScrollBar, ScrollButtons }
    public enum TileItemContentAnimationType { Default, ScrollTop, ScrollDown, ScrollLeft, ScrollRight, Fade, SegmentedFade, RandomSegmentedFade, Both }
    public enum TileItemContentShowMode { Default, Always, Hover }
    public enum TileItemImageScaleMode { Default, NoScale, Squeeze, Stretch, ZoomInside, ZoomOutside, StretchHorizontal, StretchVertical }

    public class TileItemEventArgs : EventArgs { public TileItemEventArgs(TileItem item) { Item = item; } public TileItem Item { get; } }
    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);
    public class TileItemDragEventArgs : EventArgs { public TileItemDragEventArgs(TileItem item, TileGroup group) { Item = item; TargetGroup = group; } public TileItem Item { get; } public TileGroup TargetGroup { get; } public TileGroup Group => TargetGroup; public bool Cancel { get; set; } }
    public delegate void TileItemDragEventHandler(object sender, TileItemDragEventArgs e);

    public class TileItemElement
    {
        public string Text { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Point TextLocation { get; set; }
        public TileItemContentAlignment ImageAlignment { get => ImageOptions.ImageAlignment; set => ImageOptions.ImageAlignment = value; }
    }
    public class TileItemElementImageOptions : ImageOptions { public TileItemContentAlignment ImageAlignment { get; set; } public Size ImageSize { get; set; } }
    public class TileControlHitInfo { public TileItem Item { get; set; } public TileGroup Group { get; set; } public bool InItem => Item != null; public TileItemViewInfo ItemInfo => Item == null ? null : new TileItemViewInfo(Item); public TileGroupViewInfo GroupInfo => Group == null ? null : new TileGroupViewInfo(Group); }
    public class TileItemViewInfo { public TileItemViewInfo(TileItem item) { Item = item; } public TileItem Item { get; } }
    public class TileGroupViewInfo { public TileGroupViewInfo(TileGroup group) { Group = group; } public TileGroup Group { get; } }
    public class TileControlOptionsAdaptiveLayout { public Size ItemMinSize { get; set; } public bool AllowAdaptiveLayout { get; set; } }
    public class TileItemElementCollection : List<TileItemElement> { public new void Add(TileItemElement element) => base.Add(element); }
    public class TileItemAppearances { public AppearanceObject Normal { get; } = new AppearanceObject(); public AppearanceObject Hovered { get; } = new AppearanceObject(); public AppearanceObject Pressed { get; } = new AppearanceObject(); public AppearanceObject Selected { get; } = new AppearanceObject(); public AppearanceObject Disabled { get; } = new AppearanceObject(); }

    /// <summary>A tile: its elements' texts and image; a click raises ItemClick.</summary>
    public class TileItem : Component
    {
        public event TileItemClickEventHandler ItemClick;
        /// <summary>
        /// No code in this stub raises a tile's own RightItemClick. A right click raises only
        /// TileControl.RightItemClick, unlike the real tile, which raises its own event on a right
        /// click.
        /// </summary>
        public event TileItemClickEventHandler RightItemClick;
        public string Name { get; set; }
        public int Id { get; set; }
        public string Text { get => Elements.FirstOrDefault()?.Text; set { if (Elements.Count == 0) Elements.Add(new TileItemElement()); Elements[0].Text = value; } }
        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();
        public TileItemSize ItemSize { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool Checked { get; set; }
        public object Tag { get; set; }
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public AppearanceObject Appearance => AppearanceItem.Normal;
        public TileItemContentAnimationType ContentAnimation { get; set; }
        public bool AllowAnimation { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public Image BackgroundImage { get; set; }
        public TileItemContentAlignment BackgroundImageAlignment { get; set; }
        public TileItemImageScaleMode BackgroundImageScaleMode { get; set; }
        public Padding Padding { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileItemContentShowMode TextShowMode { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public SuperToolTip SuperTip { get; set; }
        public TileGroup Group { get; internal set; }
        public void PerformItemClick() => RaiseItemClick();
        internal void RaiseItemClick() { ItemClick?.Invoke(this, new TileItemEventArgs(this)); Group?.Control?.RaiseItemClick(this); }
    }
    public class TileBarItem : TileItem { }

    public class TileItemCollection : List<TileItem>
    {
        readonly TileGroup group;
        internal TileItemCollection(TileGroup group) { this.group = group; }
        public new void Add(TileItem item) { item.Group = group; base.Add(item); group.Control?.Rebuild(); }
        public new void Remove(TileItem item) { base.Remove(item); group.Control?.Rebuild(); }
    }
    public class TileGroup : Component
    {
        public TileGroup() { Items = new TileItemCollection(this); }
        public string Name { get; set; }
        public string Text { get; set; }
        public TileItemCollection Items { get; }
        public bool Visible { get; set; } = true;
        public TileControl Control { get; internal set; }
    }
    public class TileGroupCollection : List<TileGroup>
    {
        readonly TileControl control;
        internal TileGroupCollection(TileControl control) { this.control = control; }
        public new void Add(TileGroup group) { group.Control = control; base.Add(group); control.Rebuild(); }
        public new void Remove(TileGroup group) { base.Remove(group); control.Rebuild(); }
    }

    /// <summary>Tiles in groups, shown as buttons in a flow layout.</summary>
    public class TileControl : BaseControl, ISupportInitialize
    {
        readonly FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        int updateLock;
        public TileControl() { Groups = new TileGroupCollection(this); Controls.Add(flow); }
        public event TileItemClickEventHandler ItemClick;
        public event TileItemClickEventHandler RightItemClick;
        /// <summary>
        /// StartItemDragging and EndItemDragging are never raised and AllowDrag is ignored, so
        /// tiles cannot be dragged as they can in the real control.
        /// </summary>
        public event TileItemDragEventHandler EndItemDragging;
        public event TileItemDragEventHandler StartItemDragging;
        public TileGroupCollection Groups { get; }
        public int MaxId { get; set; }
        public int ItemSize { get; set; } = 120;
        /// <summary>
        /// Indents, RowCount, ColumnCount, Orientation, ShowText and ShowGroupText are only stored,
        /// and group texts are never shown. The real control uses these settings to arrange and
        /// label its tiles.
        /// </summary>
        public int IndentBetweenGroups { get; set; }
        public int IndentBetweenItems { get; set; }
        public int RowCount { get; set; }
        public int ColumnCount { get; set; }
        public bool AllowDrag { get; set; }
        public bool AllowDragTilesBetweenGroups { get; set; }
        public bool AllowItemHover { get; set; }
        public bool ShowText { get; set; }
        public bool ShowGroupText { get; set; }
        public Orientation Orientation { get; set; }
        public TileControlScrollMode ScrollMode { get; set; }
        public TileItemContentAnimationType ItemContentAnimation { get; set; }
        public HorzAlignment HorizontalContentAlignment { get; set; }
        public VertAlignment VerticalContentAlignment { get; set; }
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public AppearanceObject AppearanceGroupText { get; } = new AppearanceObject();
        public object Images { get; set; }
        public bool AllowSmoothScrolling { get; set; }
        public TileControlOptionsAdaptiveLayout OptionsAdaptiveLayout { get; } = new TileControlOptionsAdaptiveLayout();
        public int Position { get; set; }
        public TileControlHitInfo CalcHitInfo(Point point) { var button = flow.GetChildAtPoint(flow.PointToClient(PointToScreen(point))) as Button; return new TileControlHitInfo { Item = button?.Tag as TileItem, Group = (button?.Tag as TileItem)?.Group }; }
        public void BeginUpdate() => updateLock++;
        public void EndUpdate() { if (updateLock > 0) updateLock--; Rebuild(); }
        public override void BeginInit() { base.BeginInit(); updateLock++; }
        public override void EndInit() { if (updateLock > 0) updateLock--; base.EndInit(); Rebuild(); }
        /// <summary>
        /// Both layout methods have empty bodies here, so nothing is written to or read from the
        /// stream. The real TileControl saves and restores its tile layout this way.
        /// </summary>
        public void SaveLayoutToStream(System.IO.Stream stream) { }
        public void RestoreLayoutFromStream(System.IO.Stream stream) { }
        internal void RaiseItemClick(TileItem item) => ItemClick?.Invoke(this, new TileItemEventArgs(item));

        internal void Rebuild()
        {
            if (updateLock > 0) return;
            flow.SuspendLayout();
            foreach (Control c in flow.Controls.Cast<Control>().ToList()) c.Dispose();
            foreach (var group in Groups.Where(g => g.Visible))
                foreach (var item in group.Items.Where(i => i.Visible))
                {
                    var tile = item;
                    var wide = item.ItemSize == TileItemSize.Wide || item.ItemSize == TileItemSize.Large;
                    var size = item.ItemSize == TileItemSize.Small ? ItemSize / 2 : ItemSize;
                    // Each tile becomes a plain flat button. Small halves ItemSize on each side,
                    // while Wide and Large only double the width, so with ItemSize 120 a Large
                    // tile is 240 by 120. The real Large tile is twice as tall as well.
                    var button = new Button { Tag = item, Text = string.Join(Environment.NewLine, item.Elements.Select(e => e.Text).Where(t => !string.IsNullOrEmpty(t))), Size = new Size(wide ? size * 2 : size, size), Enabled = item.Enabled,
                        Image = item.Elements.Select(e => e.ImageOptions.GetImage()).FirstOrDefault(i => i != null) ?? item.ImageOptions.GetImage(), BackgroundImage = item.BackgroundImage, BackgroundImageLayout = ImageLayout.Center, TextImageRelation = TextImageRelation.ImageAboveText, FlatStyle = FlatStyle.Flat };
                    if (!item.AppearanceItem.Normal.BackColor.IsEmpty) button.BackColor = item.AppearanceItem.Normal.BackColor;
                    button.Click += (s, e) => tile.RaiseItemClick();
                    button.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) RightItemClick?.Invoke(this, new TileItemEventArgs(tile)); };
                    flow.Controls.Add(button);
                }
            flow.ResumeLayout();
        }
    }
}
