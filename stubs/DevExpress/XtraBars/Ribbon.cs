// Stand-in for DevExpress.XtraBars.Ribbon (control suite 22.2): RibbonControl with pages, page groups and
// categories, RibbonStatusBar, RibbonForm and ApplicationMenu. The ribbon shows a tab per page; a page
// shows its groups side by side as tool strips of their items (large or small), with the group caption
// below. Above the tabs a strip holds the application button (its drop-down control, the application
// menu, opens from it), the quick access items and, on the right, the page header items.
// Items are the same bar items as on bars and raise ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// Pages, groups and item links sit in collections that call the ribbon's RequestRebuild
    /// whenever they change. The ribbon waits to rebuild while a BeginInit or BeginUpdate lock is
    /// held, or while it is hidden or has no handle. A deferred rebuild runs once the lock is
    /// released, or when it becomes visible. A rebuild throws away every tab, makes a tab per
    /// visible page with a panel per visible group, then refills the strip above the tabs and
    /// selects a page again. On this rebuild path, most of the enums and settings declared here are
    /// only stored.
    /// </summary>
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonPageGroupState { Auto, Expanded, Collapsed }
    public enum RibbonPageGroupAlignment { Default, Near, Far }
    public enum RibbonPageGroupItemsLayout { Default, OneRow, TwoRows, ThreeRows, Flow }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, Office2019, TabletOffice, OfficeUniversal }
    public enum RibbonControlColorScheme { Default }
    public enum ReduceOperationType { Gallery, LargeButtons, SmallButtonsWithText, ButtonGroups, CollapseGroup }
    public enum ReduceOperationBehavior { Default, Single, UntilAvailable }
    public enum RibbonVisibility { Auto, Visible, Hidden }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }
    public enum ItemsVertAlignment { Default, Top, Center, Bottom }
    public enum RibbonItemsVertAlign { Default, Top, Center, Bottom }
    public enum RibbonPageGroupItemsVertAlign { Default, Top, Center }

    public class ReduceOperation
    {
        public ReduceOperation() { }
        public ReduceOperation(RibbonPageGroup group, ReduceOperationType operation, ReduceOperationBehavior behavior) { Group = group; Operation = operation; Behavior = behavior; }
        public RibbonPageGroup Group { get; set; }
        public ReduceOperationType Operation { get; set; }
        public ReduceOperationBehavior Behavior { get; set; }
        public int ItemLinkIndex { get; set; }
        public int ItemLinksCount { get; set; }
        public string GroupName { get; set; }
    }
    public class ReduceOperationCollection : List<ReduceOperation> { }

    /// <summary>A group of items on a ribbon page.</summary>
    public class RibbonPageGroup : Component, ILinksOwner
    {
        string text = string.Empty;
        bool visible = true;
        public RibbonPageGroup() { ItemLinks = new BarItemLinkCollection(this); }
        public RibbonPageGroup(string text) : this() { Text = text; }
        public event EventHandler CaptionButtonClick;
        public string Name { get; set; } = string.Empty;
        public string Text { get => text; set { text = value ?? string.Empty; Page?.Ribbon?.RequestRebuild(); } }
        public bool Visible { get => visible; set { visible = value; Page?.Ribbon?.RequestRebuild(); } }
        public BarItemLinkCollection ItemLinks { get; }
        public RibbonPage Page { get; internal set; }
        public bool AllowTextClipping { get; set; } = true;
        public bool ShowCaptionButton { get; set; } = true;
        public DefaultBoolean CaptionButtonVisible { get; set; }
        public RibbonPageGroupAlignment Alignment { get; set; }
        public RibbonPageGroupState State { get; set; }
        public RibbonPageGroupItemsLayout ItemsLayout { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public int ImageIndex { get; set; } = -1;
        public object Tag { get; set; }
        public string KeyTip { get; set; }
        public int MergeOrder { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public bool AllowMinimize { get; set; } = true;
        public DefaultBoolean AllowCollapseInSimplifiedRibbon { get; set; }
        public RibbonPageGroupItemsVertAlign ItemsVertAlign { get; set; }
        public RibbonControl Ribbon => Page?.Ribbon;
        public void OnLinksChanged() => Page?.Ribbon?.RequestRebuild();
        internal void RaiseCaptionButtonClick() => CaptionButtonClick?.Invoke(this, EventArgs.Empty);
    }

    public class RibbonPageGroupCollection : CollectionBase, IEnumerable<RibbonPageGroup>
    {
        readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public RibbonPageGroup this[int index] => (RibbonPageGroup)List[index];
        public RibbonPageGroup this[string text] => InnerList.Cast<RibbonPageGroup>().FirstOrDefault(g => g.Text == text);
        public int Add(RibbonPageGroup group) => List.Contains(group) ? List.IndexOf(group) : List.Add(group);
        public RibbonPageGroup Add() { var g = new RibbonPageGroup(); Add(g); return g; }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
        public void Insert(int index, RibbonPageGroup group) => List.Insert(index, group);
        public void Remove(RibbonPageGroup group) { if (List.Contains(group)) List.Remove(group); }
        public bool Contains(RibbonPageGroup group) => List.Contains(group);
        public RibbonPageGroup GetGroupByName(string name) => InnerList.Cast<RibbonPageGroup>().FirstOrDefault(g => g.Name == name);
        protected override void OnInsertComplete(int index, object value) { ((RibbonPageGroup)value).Page = page; page.Ribbon?.RequestRebuild(); }
        protected override void OnRemoveComplete(int index, object value) { ((RibbonPageGroup)value).Page = null; page.Ribbon?.RequestRebuild(); }
        public new IEnumerator<RibbonPageGroup> GetEnumerator() => InnerList.Cast<RibbonPageGroup>().GetEnumerator();
    }

    /// <summary>A tab of the ribbon.</summary>
    public class RibbonPage : Component
    {
        string text = string.Empty;
        bool visible = true;
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { Text = text; }
        public string Name { get; set; } = string.Empty;
        public string Text { get => text; set { text = value ?? string.Empty; Ribbon?.RequestRebuild(); } }
        public bool Visible { get => visible; set { visible = value; Ribbon?.RequestRebuild(); } }
        public RibbonPageGroupCollection Groups { get; }
        public RibbonControl Ribbon { get; internal set; }
        public RibbonPageCategory Category { get; internal set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public int ImageIndex { get; set; } = -1;
        public object Tag { get; set; }
        public string KeyTip { get; set; }
        public int MergeOrder { get; set; }
        public bool Selected => Ribbon?.SelectedPage == this;
        public ReduceOperationCollection ReduceOperations { get; } = new ReduceOperationCollection();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SuperToolTip SuperTip { get; set; }
    }

    public class RibbonPageCollection : CollectionBase, IEnumerable<RibbonPage>
    {
        readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public RibbonPage this[int index] => (RibbonPage)List[index];
        public RibbonPage this[string text] => InnerList.Cast<RibbonPage>().FirstOrDefault(p => p.Text == text);
        public int Add(RibbonPage page) => List.Contains(page) ? List.IndexOf(page) : List.Add(page);
        public RibbonPage Add(string text) { var p = new RibbonPage(text); Add(p); return p; }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        public void Insert(int index, RibbonPage page) => List.Insert(index, page);
        public void Remove(RibbonPage page) { if (List.Contains(page)) List.Remove(page); }
        public bool Contains(RibbonPage page) => List.Contains(page);
        public int IndexOf(RibbonPage page) => List.IndexOf(page);
        public RibbonPage GetPageByName(string name) => InnerList.Cast<RibbonPage>().FirstOrDefault(p => p.Name == name);
        protected override void OnInsertComplete(int index, object value) { ((RibbonPage)value).Ribbon = ribbon; ribbon?.RequestRebuild(); }
        protected override void OnRemoveComplete(int index, object value) { ((RibbonPage)value).Ribbon = null; ribbon?.RequestRebuild(); }
        public new IEnumerator<RibbonPage> GetEnumerator() => InnerList.Cast<RibbonPage>().GetEnumerator();
    }

    /// <summary>A coloured set of pages shown together (their pages appear as the ribbon's pages).</summary>
    public class RibbonPageCategory : Component
    {
        readonly RibbonPageCollection pages;
        public RibbonPageCategory() { pages = new RibbonPageCollection(null); }
        public RibbonPageCategory(string text, Color color) : this() { Text = text; Color = color; }
        public RibbonPageCategory(string text, Color color, bool visible) : this(text, color) { Visible = visible; }
        public string Name { get; set; } = string.Empty;
        public string Text { get; set; }
        public Color Color { get; set; }
        public bool Visible { get; set; } = true;
        public RibbonPageCollection Pages => pages;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public class RibbonPageCategoryCollection : List<RibbonPageCategory>
    {
        readonly RibbonControl ribbon;
        internal RibbonPageCategoryCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        /// <summary>
        /// Only the pages a category holds at this moment are copied into the ribbon's pages, so a
        /// page added to the category later does not appear in this stub; in DevExpress a
        /// category's pages show on the ribbon whenever they are added.
        /// </summary>
        public new void Add(RibbonPageCategory category) { base.Add(category); foreach (RibbonPage p in category.Pages) ribbon.Pages.Add(p); }
        public new void AddRange(IEnumerable<RibbonPageCategory> categories) { foreach (var c in categories) Add(c); }
        public RibbonPageCategory this[string text] => this.FirstOrDefault(c => c.Text == text);
    }

    /// <summary>The quick access toolbar of a ribbon.</summary>
    public class RibbonQuickAccessToolbar : ILinksOwner
    {
        readonly RibbonControl ribbon;
        internal RibbonQuickAccessToolbar(RibbonControl ribbon) { this.ribbon = ribbon; ItemLinks = new BarItemLinkCollection(this); }
        public BarItemLinkCollection ItemLinks { get; }
        public bool ShowCustomizeItem { get; set; } = true;
        public void OnLinksChanged() => ribbon.RequestRebuild();
        public void SaveLayoutToStream(Stream stream) { using (var w = new StreamWriter(stream, System.Text.Encoding.UTF8, 1024, true)) foreach (var l in ItemLinks) w.WriteLine(l.Item.Name); }
        public void RestoreLayoutFromStream(Stream stream)
        {
            using (var r = new StreamReader(stream, System.Text.Encoding.UTF8, false, 1024, true))
            {
                ItemLinks.Clear();
                string name;
                while ((name = r.ReadLine()) != null) { var item = ribbon.Items[name]; if (item != null) ItemLinks.Add(item); }
            }
        }
    }

    public class RibbonBarManager : BarManager
    {
        internal RibbonBarManager(RibbonControl ribbon) { Ribbon = ribbon; }
        public RibbonControl Ribbon { get; }
    }

    public class RibbonCustomizationMenuEventArgs : EventArgs
    {
        public RibbonCustomizationMenuEventArgs(PopupMenu menu, RibbonHitInfo hitInfo) { CustomizationMenu = menu; HitInfo = hitInfo; }
        public PopupMenu CustomizationMenu { get; }
        public RibbonHitInfo HitInfo { get; }
        public BarItemLink Link => HitInfo?.Item;
        public bool ShowCustomizationMenu { get; set; } = true;
    }
    public delegate void RibbonCustomizationMenuEventHandler(object sender, RibbonCustomizationMenuEventArgs e);
    public class RibbonHitInfo
    {
        public RibbonPage Page { get; set; }
        public RibbonPageGroup PageGroup { get; set; }
        public BarItemLink Item { get; set; }
        public bool InPage => Page != null && PageGroup == null;
        public bool InPageGroup => PageGroup != null;
        public bool InItem => Item != null;
        public RibbonHitTest HitTest { get; set; }
    }
    public enum RibbonHitTest { None, PageHeader, PageGroup, Item, QATItem, QATDropDownButton }
    public enum CommandLayout { Classic, Simplified }
    public class CommandLayoutChangedEventArgs : EventArgs { public CommandLayoutChangedEventArgs(CommandLayout layout) { CommandLayout = layout; } public CommandLayout CommandLayout { get; } }

    /// <summary>The ribbon: a tab per visible page; each page shows its groups' items.</summary>
    public class RibbonControl : Control, ISupportInitialize, DevExpress.Utils.Menu.IDXMenuManager
    {
        readonly TabControl tabs;
        readonly ToolStrip quickToolbar;
        readonly ToolStripDropDownButton applicationButton;
        int initLock;
        bool rebuildPending, minimized;
        RibbonPage selectedPage;

        public RibbonControl()
        {
            Manager = new RibbonBarManager(this);
            Items = Manager.Items;
            Pages = new RibbonPageCollection(this);
            PageCategories = new RibbonPageCategoryCollection(this);
            Toolbar = new RibbonQuickAccessToolbar(this);
            PageHeaderItemLinks = new BarItemLinkCollection(Toolbar);
            Dock = DockStyle.Top;
            quickToolbar = new BarToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Visible = false, Tag = this };
            applicationButton = new ToolStripDropDownButton { Name = "ApplicationButton", DisplayStyle = ToolStripItemDisplayStyle.Text };
            applicationButton.DropDownItems.Add(new ToolStripMenuItem(string.Empty) { Visible = false });
            applicationButton.DropDownOpening += (s, e) => { if (ApplicationButtonDropDownControl is ApplicationMenu menu) applicationButton.DropDown = menu.CreateMenuStrip(); };
            tabs = new TabControl { Dock = DockStyle.Fill };
            tabs.SelectedIndexChanged += (s, e) => { if (tabs.SelectedTab?.Tag is RibbonPage page && page != selectedPage) SelectedPage = page; };
            tabs.MouseUp += (s, e) => OnTabsMouseUp(e);
            Controls.Add(tabs);
            Controls.Add(quickToolbar);
            Height = 120;
        }

        public event EventHandler SelectedPageChanged;
        public event RibbonCustomizationMenuEventHandler ShowCustomizationMenu;
        public event EventHandler<CommandLayoutChangedEventArgs> CommandLayoutChanged;
        public event ItemClickEventHandler ItemClick { add => Manager.ItemClick += value; remove => Manager.ItemClick -= value; }
        public event EventHandler MinimizedChanged;

        public RibbonBarManager Manager { get; }
        public BarItems Items { get; }
        public RibbonPageCollection Pages { get; }
        public RibbonPageCategoryCollection PageCategories { get; }
        public RibbonPageCategoryCollection Categories => PageCategories;
        public RibbonQuickAccessToolbar Toolbar { get; }
        public BarItemLinkCollection QuickToolbarItemLinks => Toolbar.ItemLinks;
        public BarItemLinkCollection PageHeaderItemLinks { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public int MaxItemId { get => Manager.MaxItemId; set => Manager.MaxItemId = value; }
        public object Images { get => Manager.Images; set => Manager.Images = value; }
        public object LargeImages { get => Manager.LargeImages; set => Manager.LargeImages = value; }
        public BarAndDockingController Controller { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public PopupControl ApplicationButtonDropDownControl { get; set; }
        public string ApplicationCaption { get; set; }
        public string ApplicationDocumentCaption { get; set; }
        public string ApplicationButtonText { get => applicationButton.Text; set => applicationButton.Text = value; }
        public Image ApplicationIcon { get; set; }
        /// <summary>
        /// Like the other style and display settings around it, this is only stored and Rebuild
        /// never reads it, unlike DevExpress, where these settings change how the ribbon looks.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonControlColorScheme ColorScheme { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public DefaultBoolean ShowPageHeadersInFormCaption { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public bool ShowQatLocationSelector { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public bool ShowSearchItem { get; set; }
        public bool AllowMdiChildButtons { get; set; } = true;
        public bool AllowMinimizeRibbon { get; set; } = true;
        public bool AllowKeyTips { get; set; } = true;
        public bool AllowTrimPageText { get; set; }
        public bool AutoSizeItems { get; set; }
        public ToolTipController ToolTipController { get; set; } = new ToolTipController();
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarEditItem SearchEditItem { get; } = new BarEditItem();
        public RibbonVisibility RibbonVisibility { get; set; }
        public VertAlignment ItemsVertAlign { get; set; }
        public ButtonGroupsLayout ButtonGroupsLayout { get; set; }
        public bool FullScreen { get; set; }
        public HorzAlignment ImageAlignment { get; set; }
        /// <summary>
        /// Always null in this stub; in DevExpress it gives the ribbon this one has been merged
        /// into.
        /// </summary>
        public RibbonControl MergeOwner => null;
        /// <summary>
        /// Always null in this stub, where DevExpress gives the ribbon's view information object.
        /// </summary>
        public object ViewInfo => null;
        public bool Minimized
        {
            get => minimized;
            set { if (minimized == value) return; minimized = value; Height = value ? 48 : 120; MinimizedChanged?.Invoke(this, EventArgs.Empty); }
        }
        public RibbonPage SelectedPage
        {
            get => selectedPage;
            set
            {
                if (selectedPage == value) return;
                selectedPage = value;
                var tab = tabs.TabPages.Cast<TabPage>().FirstOrDefault(t => t.Tag == value);
                if (tab != null && tabs.SelectedTab != tab) tabs.SelectedTab = tab;
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public IEnumerable<RibbonPage> TotalPageCategory => Pages;

        /// <summary>
        /// Only page headers are hit-tested in this stub, so groups, items and the quick access
        /// toolbar are never reported, unlike DevExpress, which fills those in too. Where no tab
        /// contains the point, HitTest stays None.
        /// </summary>
        public RibbonHitInfo CalcHitInfo(Point point)
        {
            var info = new RibbonHitInfo();
            for (int i = 0; i < tabs.TabCount; i++)
                if (tabs.GetTabRect(i).Contains(point)) { info.Page = tabs.TabPages[i].Tag as RibbonPage; info.HitTest = RibbonHitTest.PageHeader; }
            return info;
        }
        public void BeginInit() => initLock++;
        public void EndInit() { if (initLock > 0) initLock--; if (initLock == 0) Rebuild(); }
        public void BeginUpdate() => initLock++;
        public void EndUpdate() => EndInit();
        public void ForceInitialize() => Rebuild();
        void DevExpress.Utils.Menu.IDXMenuManager.ShowPopupMenu(DevExpress.Utils.Menu.DXPopupMenu menu, Control control, Point position) => menu.ShowPopup(control, position);
        /// <summary>
        /// Does nothing in this stub, whereas DevExpress merges the given ribbon's pages and items
        /// into this one; unmerging likewise does nothing here.
        /// </summary>
        public void MergeRibbon(RibbonControl ribbon) { }
        public void UnMergeRibbon() { }
        public CommandLayout CommandLayout { get; set; }
        internal void RaiseCommandLayoutChanged() => CommandLayoutChanged?.Invoke(this, new CommandLayoutChangedEventArgs(CommandLayout));

        // a ribbon not shown yet is built when it is shown, a shown one once the changes in hand are made (its view's
        // localization sets each page's and group's text, its licence check each page's visibility: a rebuild of every
        // strip each)
        internal void RequestRebuild()
        {
            if (initLock > 0 || !Visible || !IsHandleCreated) { rebuildPending = true; return; }
            if (rebuildPending) return;
            rebuildPending = true;
            BeginInvoke(new Action(() => { if (rebuildPending && !IsDisposed) Rebuild(); }));
        }

        /// <summary>Builds the tabs of the visible pages, each with its groups' items.</summary>
        void Rebuild()
        {
            rebuildPending = false;
            var selected = selectedPage;
            tabs.SuspendLayout();
            foreach (TabPage old in tabs.TabPages.Cast<TabPage>().ToList()) { tabs.TabPages.Remove(old); old.Dispose(); }
            foreach (RibbonPage page in Pages)
            {
                if (!page.Visible || (page.Category != null && !page.Category.Visible)) continue;
                var tab = new TabPage(page.Text) { Tag = page };
                var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true, Padding = new Padding(0) };
                foreach (RibbonPageGroup group in page.Groups)
                {
                    if (!group.Visible) continue;
                    var panel = new Panel { Height = 86, Margin = new Padding(0, 0, 4, 0), Tag = group };
                    var strip = new BarToolStrip { Tag = group, GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill, ImageScalingSize = new Size(32, 32), LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow, RenderMode = ToolStripRenderMode.System, BackColor = SystemColors.Control };
                    // the font the strip's constructor made is disposed here, not left to the finalizer thread (see BarItem.ItemFont)
                    var made = strip.Font;
                    strip.Font = BarItem.ItemFont;
                    made.Dispose();
                    group.ItemLinks.FillStrip(strip, false);
                    foreach (ToolStripItem item in strip.Items)
                    {
                        if (!(item.Tag is BarItemLink link)) continue;
                        var large = (link.Item.RibbonStyle & RibbonItemStyles.Large) != 0 || link.Item.RibbonStyle == RibbonItemStyles.All;
                        item.TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
                        if (!large && link.Item.RibbonStyle == RibbonItemStyles.SmallWithoutText) item.DisplayStyle = item.Image != null && !BarItem.IsBlank(item.Image) ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text;
                        else if (!(item is ToolStripControlHost)) item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    }
                    var caption = new Label { Text = group.Text, Dock = DockStyle.Bottom, Height = 16, TextAlign = ContentAlignment.MiddleCenter, ForeColor = SystemColors.GrayText };
                    panel.Controls.Add(strip);
                    panel.Controls.Add(caption);
                    // the strip is measured with room for all its items: one laid out in its overflow at a narrower width is measured as a menu item
                    panel.Width = short.MaxValue;
                    panel.Width = Math.Max(TextRenderer.MeasureText(group.Text, Font).Width + 10, strip.PreferredSize.Width + 4);
                    flow.Controls.Add(panel);
                }
                tab.Controls.Add(flow);
                tabs.TabPages.Add(tab);
            }
            tabs.ResumeLayout();
            quickToolbar.Items.Clear();
            if (ShowApplicationButton != DefaultBoolean.False && ApplicationButtonDropDownControl is ApplicationMenu)
                quickToolbar.Items.Add(applicationButton);
            Toolbar.ItemLinks.FillStrip(quickToolbar, false);
            foreach (var link in PageHeaderItemLinks) link.Alignment = link.Alignment ?? BarItemLinkAlignment.Right;
            PageHeaderItemLinks.FillStrip(quickToolbar, false);
            foreach (ToolStripItem item in quickToolbar.Items) if (item.Tag is BarItemLink link) link.Item.UpdateToolStripItem(item, link);
            quickToolbar.Visible = quickToolbar.Items.Count > 0;
            selectedPage = null;
            SelectedPage = selected != null && selected.Visible && Pages.Contains(selected) ? selected : Pages.Cast<RibbonPage>().FirstOrDefault(p => p.Visible);
        }

        void OnTabsMouseUp(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            var menu = new PopupMenu(Manager);
            var args = new RibbonCustomizationMenuEventArgs(menu, CalcHitInfo(e.Location));
            ShowCustomizationMenu?.Invoke(this, args);
            if (args.ShowCustomizationMenu && menu.ItemLinks.Count > 0) menu.ShowPopup(tabs.PointToScreen(e.Location));
        }
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); if (Visible && rebuildPending) Rebuild(); }
    }

    /// <summary>The status bar under a ribbon form: its item links as a status strip.</summary>
    public class RibbonStatusBar : Control, ILinksOwner
    {
        readonly StatusStrip strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false, ShowItemToolTips = true };
        RibbonControl ribbon;
        public RibbonStatusBar() { ItemLinks = new BarItemLinkCollection(this); Dock = DockStyle.Bottom; Height = 24; strip.Tag = this; Controls.Add(strip); }
        public BarItemLinkCollection ItemLinks { get; }
        public RibbonControl Ribbon { get => ribbon; set { ribbon = value; if (value != null) value.StatusBar = this; } }
        public bool AutoHeight { get; set; }
        public bool ShowSizeGrip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public void OnLinksChanged()
        {
            foreach (ToolStripItem old in strip.Items.Cast<ToolStripItem>().ToList()) { strip.Items.Remove(old); old.Dispose(); }
            ItemLinks.FillStrip(strip, false);
            foreach (ToolStripItem item in strip.Items) if (item.Tag is BarItemLink link) link.Item.UpdateToolStripItem(item, link);
        }
    }

    /// <summary>A form with a ribbon at its top and a ribbon status bar at its bottom.</summary>
    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        RibbonControl ribbon;
        public RibbonControl Ribbon { get => ribbon ?? Controls.OfType<RibbonControl>().FirstOrDefault(); set => ribbon = value; }
        public RibbonStatusBar StatusBar { get; set; }
        public DefaultBoolean AllowFormGlass { get; set; }
        public RibbonVisibility RibbonVisibility { get; set; }
    }

    /// <summary>The menu of a ribbon's application button.</summary>
    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) : base(container) { }
        public bool ShowRightPane { get; set; }
        public int RightPaneWidth { get; set; }
        public Control RightPaneControlContainer { get; set; }
        public PopupControlContainer BottomPaneControlContainer { get; set; }
        public bool AllowRibbonQATMenu { get; set; } = true;

        /// <summary>The menu's items, then a button of the bottom pane (its caption) as an item that presses it.</summary>
        internal ContextMenuStrip CreateMenuStrip()
        {
            var strip = CreateStrip();
            var buttons = BottomPaneControlContainer?.Controls.OfType<IButtonControl>().OfType<Control>().ToList() ?? new List<Control>();
            if (buttons.Count > 0) strip.Items.Add(new ToolStripSeparator());
            foreach (var button in buttons)
            {
                var item = new ToolStripMenuItem(button.Text) { Name = button.Name };
                item.Click += (s, e) => ((IButtonControl)button).PerformClick();
                strip.Items.Add(item);
            }
            return strip;
        }
    }

    public class BackstageViewControl : Control { public RibbonControl Ribbon { get; set; } }
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public class RibbonViewInfo { }
}
