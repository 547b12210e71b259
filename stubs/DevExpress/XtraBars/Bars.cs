// Stand-in for DevExpress.XtraBars (control suite 22.2): BarManager, bars, bar items and their links, dock
// controls and PopupMenu. A bar is shown as a ToolStrip (a main menu as a MenuStrip) in its dock control,
// a popup menu as a ContextMenuStrip; each link of an item becomes a ToolStripItem that follows the item's
// caption, image, enabled and visible state, and a click raises the item's ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemImageToTextAlignment { Default, None, AfterText }
    public enum BarItemLinkCaptionAlignment { Default, Left, Right, Top, Bottom }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarButtonStyle { Default, DropDown, Check, CheckDropDown }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2, Width = 4, KeyTip = 8, UserWidth = 16, Glyph = 32 }
    public enum MenuDrawMode { Default, LargeImagesText, LargeImagesTextRecent, SmallImagesText }
    public enum ButtonGroupsLayout { Default, Auto, TwoRows, ThreeRows }
    public enum BarStaticItemSize { None, Content, Spring }
    public enum CheckBoxVisibility { None, BeforeText, AfterText }
    public enum BarItemBorderStyle { None, Single, Lowered, Raised }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ListItemClickEventArgs : EventArgs
    {
        public ListItemClickEventArgs(BarListItem item, int index) { Item = item; Index = index; }
        public BarListItem Item { get; }
        public int Index { get; }
    }
    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);

    /// <summary>The image of a bar item: a bitmap, an index into the manager's images, or an SVG picture.</summary>
    public class BarItemImageOptions : ImageOptions
    {
        public Image LargeImage { get; set; }
        public int LargeImageIndex { get; set; } = -1;
        public Image DisabledImage { get; set; }
        public Image DisabledLargeImage { get; set; }
        public bool AllowStubGlyph { get; set; }
    }

    /// <summary>A command of a bar or menu: caption, image, state and ItemClick.</summary>
    public class BarItem : Component
    {
        string caption = string.Empty;
        bool enabled = true;
        BarItemVisibility visibility = BarItemVisibility.Always;
        internal readonly List<KeyValuePair<ToolStripItem, BarItemLink>> shown = new List<KeyValuePair<ToolStripItem, BarItemLink>>();
        /// <summary>The links of the item in the bars and menus it was added to, in the order they were made.</summary>
        internal readonly List<BarItemLink> linked = new List<BarItemLink>();

        public BarItem() { ImageOptions.Changed += (s, e) => UpdateShown(); }

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemDoubleClick;
        public event ItemClickEventHandler ItemPress;

        public BarManager Manager { get; set; }
        public string Name { get; set; } = string.Empty;
        public int Id { get; set; } = -1;
        public object Tag { get; set; }
        public string Caption { get => caption; set { caption = value ?? string.Empty; UpdateShown(); } }
        public string Hint { get; set; }
        public string Description { get; set; }
        public bool Enabled { get => enabled; set { if (enabled == value) return; enabled = value; UpdateShown(); } }
        public BarItemVisibility Visibility { get => visibility; set { if (visibility == value) return; visibility = value; UpdateShown(); } }
        public bool IsVisible => visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public Image LargeGlyph { get => ImageOptions.LargeImage; set => ImageOptions.LargeImage = value; }
        public int ImageIndex { get => ImageOptions.ImageIndex; set { ImageOptions.ImageIndex = value; UpdateShown(); } }
        public int LargeImageIndex { get => ImageOptions.LargeImageIndex; set => ImageOptions.LargeImageIndex = value; }
        public SuperToolTip SuperTip { get => superTip; set { superTip = value; UpdateShown(); } }
        private SuperToolTip superTip;
        public BarShortcut ItemShortcut { get; set; } = BarShortcut.Empty;
        public BarItemPaintStyle PaintStyle { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; } = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public BarItemAppearances ItemInMenuAppearance { get; } = new BarItemAppearances();
        public AppearanceObject Appearance => ItemAppearance.Normal;
        public Guid CategoryGuid { get; set; }
        public BarManagerCategory Category { get; set; }
        public bool CausesValidation { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public int Width { get; set; }
        public int SmallWithTextWidth { get; set; }
        public int SmallWithoutTextWidth { get; set; }
        public bool AllowRightClickInMenu { get; set; } = true;
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public string KeyTip { get; set; }
        public AppearanceObject AppearanceDisabled => ItemAppearance.Disabled;
        public Font Font => ItemAppearance.Normal.Options.UseFont ? ItemAppearance.Normal.Font : SystemFonts.MenuFont;
        public int LargeWidth { get; set; }
        public DefaultBoolean ShowItemShortcut { get; set; }
        public DefaultBoolean AllowCollapseInSimplifiedRibbon { get; set; }
        int updateLock;
        public void BeginUpdate() => updateLock++;
        public void EndUpdate() { if (updateLock > 0) updateLock--; if (updateLock == 0) UpdateShown(); }
        public BarItemLinkCollection Links => new BarItemLinkCollection(linked.Concat(shown.Select(s => s.Value)).Distinct());
        public BarItemLink FirstLink => shown.Select(s => s.Value).FirstOrDefault();
        public bool IsLoading => false;
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon => Manager as DevExpress.XtraBars.Ribbon.RibbonBarManager == null ? null : ((DevExpress.XtraBars.Ribbon.RibbonBarManager)Manager).Ribbon;

        /// <summary>Raises ItemClick (and the manager's ItemClick) as a user's click on the link would.</summary>
        public virtual void PerformClick() => PerformClick(FirstLink);
        public virtual void PerformClick(BarItemLink link)
        {
            if (!enabled) return;
            var args = new ItemClickEventArgs(this, link);
            OnClick(link);
            // ItemPress is raised here right before ItemClick, at the click, unlike DevExpress,
            // where it is raised when the mouse button goes down on the link.
            ItemPress?.Invoke((object)Manager ?? this, args);
            ItemClick?.Invoke((object)Manager ?? this, args);
            Manager?.RaiseItemClick(args);
        }
        protected virtual void OnClick(BarItemLink link) { }
        public void Refresh() => UpdateShown();
        public void ResetSuperTip() => SuperTip = null;

        /// <summary>The bitmap shown for the item (its image, its manager's image by index, or its SVG).</summary>
        internal Image DisplayImage(bool large)
        {
            var image = large ? ImageOptions.LargeImage ?? ImageOptions.Image : ImageOptions.Image ?? ImageOptions.LargeImage;
            if (image != null) return image;
            if (ImageOptions.SvgImage != null) return ImageOptions.SvgImage.Render(large ? new Size(32, 32) : ImageOptions.SvgImageSize.IsEmpty ? new Size(16, 16) : ImageOptions.SvgImageSize);
            if (large && ImageOptions.LargeImageIndex >= 0) return ImageCollection.GetImageListImage(Manager?.LargeImages, ImageOptions.LargeImageIndex);
            return ImageOptions.ImageIndex >= 0 ? ImageCollection.GetImageListImage(ImageOptions.Images ?? Manager?.Images, ImageOptions.ImageIndex) : null;
        }

        /// <summary>The items' font, made once: the strips' own (Mono's ToolStripManager.DefaultFont). An item with no font
        /// of its own and not on a strip makes a new font at each read of its Font (each caption, image or style set, each
        /// removal); those fonts were left to Mono's finalizer thread, whose font deletes race the UI thread's in libgdiplus
        /// (the runner died of a double free in GdipDeleteFont).</summary>
        internal static readonly Font ItemFont = SystemFonts.MessageBoxFont;

        /// <summary>Makes the System.Windows.Forms item for a link: a menu item in a menu, a tool strip item on a bar.</summary>
        internal ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            var item = CreateToolStripItemCore(link, inMenu);
            item.Font = ItemFont;
            item.Tag = link;
            shown.Add(new KeyValuePair<ToolStripItem, BarItemLink>(item, link));
            item.Disposed += (s, e) => shown.RemoveAll(p => p.Key == item);
            UpdateToolStripItem(item, link);
            return item;
        }
        internal virtual ToolStripItem CreateToolStripItemCore(BarItemLink link, bool inMenu)
        {
            ToolStripItem item = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            item.Click += (s, e) => PerformClick(link);
            item.DoubleClick += (s, e) => ItemDoubleClick?.Invoke((object)Manager ?? this, new ItemClickEventArgs(this, link));
            return item;
        }

        internal virtual void UpdateToolStripItem(ToolStripItem item, BarItemLink link)
        {
            var owner = item.Owner;
            var large = owner != null && owner.ImageScalingSize.Height > 24;
            // The caption is given to the strip item as it stands, so with AllowHtmlText any tags
            // show as text, unlike DevExpress, which formats them.
            if (!(item is ToolStripControlHost)) item.Text = link?.UserCaption ?? caption;
            item.Image = DisplayImage(large);
            item.Enabled = enabled;
            item.Visible = IsVisible && (link?.Visible ?? true);
            // Every link gets a tool tip here, whatever the manager's ShowScreenTipsInToolbars and
            // ShowShortcutInScreenTips say, unlike DevExpress, which follows those settings. A
            // super tip shows as plain text, one item a line.
            item.ToolTipText = SuperTip != null && !SuperTip.IsEmpty ? SuperTip.ToString() : Hint ?? caption;
            // Mono's setter measures the item again even when the alignment stays (a string format for the finalizer each time)
            var alignment = (link?.Alignment ?? Alignment) == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            if (item.Alignment != alignment) item.Alignment = alignment;
            var style = link?.PaintStyle ?? PaintStyle;
            item.DisplayStyle = item is ToolStripMenuItem ? ToolStripItemDisplayStyle.ImageAndText
                : style == BarItemPaintStyle.CaptionGlyph || style == BarItemPaintStyle.Caption && item.Image == null || (style == BarItemPaintStyle.Standard && item.Image == null) ? (item.Image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText)
                : style == BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.Image;
            // A ribbon shows an item's caption beside its image whatever its paint style (that is for bars).
            if (owner?.Tag is DevExpress.XtraBars.Ribbon.RibbonPageGroup && !(item is ToolStripControlHost) && !(RibbonStyle == DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText && item.Image != null)) item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            // A blank image is as none: the caption shows.
            if (!(item is ToolStripControlHost) && item.DisplayStyle != ToolStripItemDisplayStyle.Text && IsBlank(item.Image)) item.DisplayStyle = ToolStripItemDisplayStyle.Text;
            // The shortcut is only written beside a menu item's caption: it is not set as the
            // item's ShortcutKeys, and nothing here runs the item when the keys are pressed,
            // unlike DevExpress, where the manager runs an item on its shortcut.
            if (item is ToolStripMenuItem menuItem && ItemShortcut != null && ItemShortcut.Key != Keys.None) menuItem.ShortcutKeyDisplayString = ItemShortcut.ToString();
            if (ItemAppearance.Normal.Options.UseForeColor && !ItemAppearance.Normal.ForeColor.IsEmpty) item.ForeColor = ItemAppearance.Normal.ForeColor;
            // Only the Normal appearance's fore colour and font reach the strip item in this stub.
            // The Hovered, Pressed and Disabled appearances are kept but never applied, unlike
            // DevExpress, which paints the item with the appearance of its state.
            if (ItemAppearance.Normal.Options.UseFont) item.Font = ItemAppearance.Normal.Font;
        }

        /// <summary>Whether an image is a blank placeholder: a bitmap of one colour.</summary>
        internal static bool IsBlank(Image image)
        {
            if (!(image is Bitmap bitmap) || bitmap.Width == 0 || bitmap.Height == 0) return false;
            var first = bitmap.GetPixel(0, 0).ToArgb();
            for (int y = 0; y < bitmap.Height; y++)
                for (int x = 0; x < bitmap.Width; x++)
                    if (bitmap.GetPixel(x, y).ToArgb() != first) return false;
            return true;
        }

        protected void UpdateShown()
        {
            if (updateLock > 0) return;
            foreach (var pair in shown.ToList()) UpdateToolStripItem(pair.Key, pair.Value);
            foreach (var separator in shown.Select(p => p.Key.Owner).Distinct().Where(o => o != null)) BarItemLinkCollection.UpdateSeparators(separator);
        }
        internal IEnumerable<ToolStripItem> ShownItems => shown.Select(p => p.Key);
    }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class BarShortcut
    {
        public static readonly BarShortcut Empty = new BarShortcut(Keys.None);
        public BarShortcut(Keys key) { Key = key; }
        public BarShortcut(Keys key1, Keys key2) : this(key1) { SecondKey = key2; }
        public Keys Key { get; }
        public Keys SecondKey { get; }
        public bool IsExist => Key != Keys.None;
        public override string ToString() => Key == Keys.None ? string.Empty : new KeysConverter().ConvertToString(Key);
    }

    public class BarManagerCategory
    {
        public BarManagerCategory() { }
        public BarManagerCategory(string name, Guid guid) { Name = name; Guid = guid; }
        public string Name { get; set; }
        public Guid Guid { get; set; }
        public bool Visible { get; set; } = true;
    }

    /// <summary>A push button (or a toggle button when ButtonStyle is Check).</summary>
    public class BarBaseButtonItem : BarItem
    {
        bool down;
        public event ItemClickEventHandler DownChanged;
        public BarButtonStyle ButtonStyle { get; set; }
        public int GroupIndex { get; set; }
        public bool AllowAllUp { get; set; }
        public bool ActAsDropDown { get; set; }
        public bool Down
        {
            get => down;
            set
            {
                if (down == value) return;
                down = value;
                if (value && GroupIndex > 0 && Manager != null) foreach (var other in Manager.Items.OfType<BarBaseButtonItem>().Where(i => i != this && i.GroupIndex == GroupIndex)) other.Down = false;
                UpdateShown();
                DownChanged?.Invoke((object)Manager ?? this, new ItemClickEventArgs(this, FirstLink));
            }
        }
        protected override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown)
                if (!(down && GroupIndex > 0 && !AllowAllUp)) Down = !down;
        }
        internal override void UpdateToolStripItem(ToolStripItem item, BarItemLink link)
        {
            base.UpdateToolStripItem(item, link);
            if (item is ToolStripButton b) b.Checked = down;
            else if (item is ToolStripMenuItem m) m.Checked = down;
        }
    }

    /// <summary>A button; with a DropDownControl it opens that popup menu.</summary>
    public class BarButtonItem : BarBaseButtonItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Caption = caption; manager?.Items.Add(this); }
        public BarButtonItem(BarManager manager, string caption, int imageIndex) : this(manager, caption) { ImageIndex = imageIndex; }
        public PopupControl DropDownControl { get; set; }
        public bool DropDownEnabled { get; set; } = true;
        public bool RememberLastCommand { get; set; }
        internal override ToolStripItem CreateToolStripItemCore(BarItemLink link, bool inMenu)
        {
            if (DropDownControl is PopupMenu menu && DropDownEnabled && (ButtonStyle == BarButtonStyle.DropDown || ActAsDropDown))
            {
                var split = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : ActAsDropDown ? new ToolStripDropDownButton() : (ToolStripDropDownItem)new ToolStripSplitButton();
                split.DropDown = menu.CreateStrip();
                split.DropDownOpening += (s, e) => split.DropDown = menu.CreateStrip();
                if (split is ToolStripSplitButton sb) sb.ButtonClick += (s, e) => PerformClick(link);
                return split;
            }
            return base.CreateToolStripItemCore(link, inMenu);
        }
    }
    public class BarLargeButtonItem : BarButtonItem
    {
        public Size MinSize { get; set; }
        public BarItemCaptionAlignment CaptionAlignment { get; set; }
    }
    public enum BarItemCaptionAlignment { Bottom, Left, Right, Top }

    /// <summary>A check item; a click flips Checked and raises CheckedChanged.</summary>
    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public BarCheckItem() { }
        public BarCheckItem(BarManager manager, bool isChecked) { this.isChecked = isChecked; manager?.Items.Add(this); }
        public event ItemClickEventHandler CheckedChanged;
        public int GroupIndex { get; set; }
        public CheckBoxVisibility CheckBoxVisibility { get; set; }
        public BarCheckStyles CheckStyle { get; set; }
        public bool BindableChecked { get => Checked; set => Checked = value; }
        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && GroupIndex > 0 && Manager != null) foreach (var other in Manager.Items.OfType<BarCheckItem>().Where(i => i != this && i.GroupIndex == GroupIndex)) other.Checked = false;
                UpdateShown();
                CheckedChanged?.Invoke((object)Manager ?? this, new ItemClickEventArgs(this, FirstLink));
            }
        }
        protected override void OnClick(BarItemLink link) { if (!(isChecked && GroupIndex > 0)) Checked = !isChecked; }
        internal override void UpdateToolStripItem(ToolStripItem item, BarItemLink link)
        {
            base.UpdateToolStripItem(item, link);
            if (item is ToolStripButton b) b.Checked = isChecked;
            else if (item is ToolStripMenuItem m) m.Checked = isChecked;
        }
    }
    public enum BarCheckStyles { Standard, Radio }

    public class BarToggleSwitchItem : BarCheckItem { }

    /// <summary>A submenu: its links open as a drop-down.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem() { ItemLinks = new BarItemLinkCollection(this); LinksPersistInfo = new LinksInfo(ItemLinks); }
        public BarSubItem(BarManager manager, string caption) : this() { Caption = caption; manager?.Items.Add(this); }
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public event EventHandler GetItemData;
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public DefaultBoolean ShowNavigationHeader { get; set; }
        public BarSubItemMenuAppearance MenuAppearance { get; } = new BarSubItemMenuAppearance();
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(params BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public void ClearLinks() => ItemLinks.Clear();
        internal override ToolStripItem CreateToolStripItemCore(BarItemLink link, bool inMenu)
        {
            var item = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            item.DropDown = new ContextMenuStrip();
            FillDropDown(item);
            item.DropDownOpening += (s, e) => { GetItemData?.Invoke(this, EventArgs.Empty); Popup?.Invoke(this, EventArgs.Empty); FillDropDown(item); };
            item.DropDownClosed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            return item;
        }
        void FillDropDown(ToolStripDropDownItem item)
        {
            item.DropDownItems.Clear();
            ItemLinks.FillStrip(item.DropDown, true);
            if (item.DropDownItems.Count == 0) item.DropDownItems.Add(new ToolStripMenuItem(string.Empty) { Enabled = false, Visible = false });
        }
        internal void OnLinksChanged() { foreach (var shownItem in ShownItems.OfType<ToolStripDropDownItem>().ToList()) FillDropDown(shownItem); }
    }

    public class BarSubItemMenuAppearance { public BarItemAppearances AppearanceMenu { get; } = new BarItemAppearances(); public AppearanceObject HeaderItemAppearance { get; } = new AppearanceObject(); public AppearanceObject MenuBar { get; } = new AppearanceObject(); public AppearanceObject SideStrip { get; } = new AppearanceObject(); }
    public class BarLinkContainerItem : BarSubItem { }
    public class BarLinkContainerExItem : BarLinkContainerItem { }

    /// <summary>A text on a bar (a status text).</summary>
    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public StringAlignment TextAlignment { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }
        public bool ShowImageInToolbar { get; set; } = true;
        public int LeftIndent { get; set; }
        public int RightIndent { get; set; }
        internal override ToolStripItem CreateToolStripItemCore(BarItemLink link, bool inMenu)
        {
            var label = new ToolStripLabel { AutoSize = AutoSize != BarStaticItemSize.None };
            if (AutoSize == BarStaticItemSize.None && Width > 0) label.Width = Width;
            label.Click += (s, e) => PerformClick(link);
            return label;
        }
    }
    public class BarHeaderItem : BarStaticItem
    {
        public MultiColumnOptions MultiColumn { get; } = new MultiColumnOptions();
    }
    public class MultiColumnOptions { public DefaultBoolean UseMultiColumn { get; set; } public int ColumnCount { get; set; } }

    /// <summary>An editor on a bar; EditValue is the editor's value.</summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        public BarEditItem() { }
        public BarEditItem(BarManager manager, RepositoryItem edit) { Edit = edit; manager?.Items.Add(this); }
        public event EventHandler EditValueChanged;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;
        public int EditHeight { get; set; }
        public Padding EditorPadding { get; set; }
        public bool AutoFillWidth { get; set; }
        public HorzAlignment CaptionAlignment { get; set; }
        public bool CanOpenEdit { get; set; } = true;
        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                foreach (var editor in ShownItems.OfType<ToolStripControlHost>().Select(h => h.Control).OfType<DevExpress.XtraEditors.BaseEdit>()) editor.EditValue = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        internal override ToolStripItem CreateToolStripItemCore(BarItemLink link, bool inMenu)
        {
            if (Edit == null) return base.CreateToolStripItemCore(link, inMenu);
            var editor = Edit.CreateEditor();
            editor.Width = EditWidth;
            editor.EditValue = editValue;
            EventHandler changed = (s, e) => EditValue = editor.EditValue;
            editor.EditValueChanged += changed;
            // a look-up on a bar lists what its repository item is given later (a view fills its choices once the bar is built);
            // taking the item's settings takes its handlers too, so the editor's choice is followed again
            if (Edit is DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase lookUp)
            {
                EventHandler follow = (s, e) => { editor.Properties.Assign(lookUp); editor.EditValueChanged += changed; editor.EditValue = editValue; };
                lookUp.DataChanged += follow;
                editor.Disposed += (s, e) => lookUp.DataChanged -= follow;
            }
            return new ToolStripControlHost(editor) { AutoSize = false, Width = EditWidth };
        }
    }

    /// <summary>A list of strings shown as menu items; a click raises ListItemClick with the index.</summary>
    public class BarListItem : BarSubItem
    {
        public event ListItemClickEventHandler ListItemClick;
        public StringCollectionEx Strings { get; } = new StringCollectionEx();
        public int DataIndex { get; set; } = -1;
        public bool ShowChecks { get; set; }
        public bool ShowNumbers { get; set; }
        public int ItemIndex { get => DataIndex; set => DataIndex = value; }
        internal override ToolStripItem CreateToolStripItemCore(BarItemLink link, bool inMenu)
        {
            var item = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            item.DropDownOpening += (s, e) =>
            {
                item.DropDownItems.Clear();
                for (int i = 0; i < Strings.Count; i++)
                {
                    var index = i;
                    var child = new ToolStripMenuItem(Strings[i]) { Checked = ShowChecks && i == DataIndex };
                    child.Click += (o, a) => { DataIndex = index; ListItemClick?.Invoke(this, new ListItemClickEventArgs(this, index)); };
                    item.DropDownItems.Add(child);
                }
            };
            item.DropDownItems.Add(new ToolStripMenuItem(string.Empty) { Visible = false });
            return item;
        }
    }
    public class StringCollectionEx : List<string> { public void AddRange(string[] items) => base.AddRange(items); }

    public class BarMdiChildrenListItem : BarListItem { }
    public class BarDockingMenuItem : BarSubItem { }
    public class SkinBarSubItem : BarSubItem { }
    public class SkinDropDownButtonItem : BarButtonItem { }
    public class SkinPaletteDropDownButtonItem : BarButtonItem { }
    public class BarWorkspaceMenuItem : BarSubItem { }

    /// <summary>One appearance of an item on a bar or in a menu (its place, group start, user caption).</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
        public string UserCaption { get; set; }
        public BarItemPaintStyle? PaintStyle { get; set; }
        public BarItemLinkAlignment? Alignment { get; set; }
        public BarItemLinkCollection Links { get; internal set; }
        public string Caption => UserCaption ?? Item.Caption;
        public bool Enabled => Item.Enabled;
        public object Data { get; set; }
        public int ItemId => Item.Id;
        public bool AllowCollapseInSimplifiedRibbon { get; set; } = true;
        /// <summary>
        /// ScreenBounds is always empty in this stub, unlike DevExpress, where it gives the link's
        /// bounds on screen once it is shown.
        /// </summary>
        public Rectangle ScreenBounds => Rectangle.Empty;
        public BarItemLinkCollection OwnerCollection => Links;
        /// <summary>
        /// Focus has an empty body in this stub, unlike DevExpress, which moves keyboard focus to
        /// the link.
        /// </summary>
        public void Focus() { }
        public void ShowPopup() { }
    }

    /// <summary>The links of a bar, submenu or popup menu, in order.</summary>
    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        readonly List<BarItemLink> links = new List<BarItemLink>();
        readonly object owner;
        internal BarItemLinkCollection(object owner) { this.owner = owner; }
        internal BarItemLinkCollection(IEnumerable<BarItemLink> links) { this.links.AddRange(links); }

        public int Count => links.Count;
        public BarItemLink this[int index] => links[index];
        public BarItemLink Add(BarItem item) => Insert(links.Count, item, false);
        public BarItemLink Add(BarItem item, bool beginGroup) => Insert(links.Count, item, beginGroup);
        /// <summary>
        /// The key tip is dropped in this stub, unlike DevExpress, which keeps it on the link.
        /// </summary>
        public BarItemLink Add(BarItem item, string keyTip) => Add(item);
        /// <summary>Adds a link as the ribbon designer writes it (key tips and two designer flags are kept out).</summary>
        public BarItemLink Add(BarItem item, bool beginGroup, string keyTip, string dropDownKeyTip, bool designerFlag1, bool designerFlag2) => Add(item, beginGroup);
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public BarItemLink Insert(int index, BarItem item) => Insert(index, item, false);
        public BarItemLink Insert(BarItemLink before, BarItem item) => Insert(Math.Max(0, links.IndexOf(before)), item, false);
        BarItemLink Insert(int index, BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item, beginGroup) { Links = this };
            links.Insert(Math.Min(index, links.Count), link);
            item?.linked.Add(link);
            Changed();
            return link;
        }
        public void Remove(BarItemLink link) { if (links.Remove(link)) { link.Item?.linked.Remove(link); Changed(); } }
        public void Remove(BarItem item) { item?.linked.RemoveAll(l => links.Contains(l)); if (links.RemoveAll(l => l.Item == item) > 0) Changed(); }
        public void RemoveAt(int index) { links[index].Item?.linked.Remove(links[index]); links.RemoveAt(index); Changed(); }
        public void Clear() { foreach (var l in links) l.Item?.linked.Remove(l); links.Clear(); Changed(); }
        public bool Contains(BarItem item) => links.Any(l => l.Item == item);
        public int IndexOf(BarItemLink link) => links.IndexOf(link);
        public BarItemLink GetLink(BarItem item) => links.FirstOrDefault(l => l.Item == item);
        public void ForEach(Action<BarItemLink> action) { foreach (var l in links.ToList()) action(l); }

        void Changed()
        {
            switch (owner)
            {
                case Bar bar: bar.Rebuild(); break;
                case BarSubItem sub: sub.OnLinksChanged(); break;
                case PopupMenu menu: menu.OnLinksChanged(); break;
                case ILinksOwner other: other.OnLinksChanged(); break;
            }
        }

        /// <summary>Puts the links into a strip as ToolStripItems, with separators before group starts.</summary>
        internal void FillStrip(ToolStrip strip, bool inMenu)
        {
            foreach (var link in links)
            {
                if (link.BeginGroup) strip.Items.Add(new ToolStripSeparator { Font = BarItem.ItemFont });
                strip.Items.Add(link.Item.CreateToolStripItem(link, inMenu));
            }
            UpdateSeparators(strip);
        }

        /// <summary>Hides separators that would start, end or double up the visible items.</summary>
        internal static void UpdateSeparators(ToolStrip strip)
        {
            bool seenVisible = false; ToolStripSeparator pending = null;
            foreach (ToolStripItem item in strip.Items)
            {
                if (item is ToolStripSeparator sep) { sep.Visible = false; if (seenVisible) pending = sep; continue; }
                if (!item.Available && !(item.Owner is ToolStripDropDown dd && !dd.Visible && IsShownItem(item))) continue;
                if (pending != null) pending.Visible = true;
                pending = null; seenVisible = true;
            }
        }
        static bool IsShownItem(ToolStripItem item) => item.Tag is BarItemLink link && link.Item.IsVisible && link.Visible;

        public IEnumerator<BarItemLink> GetEnumerator() => links.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    internal interface ILinksOwner { void OnLinksChanged(); }
    /// <summary>A tool strip of bar items: an item's mnemonic ("&" in its caption) runs it with Alt only (Mono's strip runs it on the plain letter).</summary>
    internal class BarToolStrip : ToolStrip
    {
        protected override bool ProcessMnemonic(char charCode) => (ModifierKeys & Keys.Alt) == Keys.Alt && base.ProcessMnemonic(charCode);
    }

    /// <summary>How the designer lists a bar's links (item, begin group, paint style).</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        /// <summary>
        /// userGlyph, userWidth and glyph are dropped in this stub, so the link shows its item's
        /// own image and width, unlike DevExpress, where the designer's per-link glyph and width
        /// apply.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string userCaption, bool beginGroup, bool visible, bool userGlyph, int userWidth, Image glyph, BarItemPaintStyle paintStyle)
            : this(item, beginGroup) { UserDefine = userDefines; UserCaption = string.IsNullOrEmpty(userCaption) ? null : userCaption; Visible = visible; PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) : this(item, false) { UserDefine = userDefines; PaintStyle = paintStyle; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public BarLinkUserDefines UserDefine { get; }
        public string UserCaption { get; }
        public bool Visible { get; } = true;
        public BarItemPaintStyle PaintStyle { get; }
    }

    public class LinksInfo : IEnumerable<LinkPersistInfo>
    {
        readonly BarItemLinkCollection links;
        readonly List<LinkPersistInfo> infos = new List<LinkPersistInfo>();
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public void Insert(int index, LinkPersistInfo info) { infos.Insert(Math.Min(index, infos.Count), info); var link = links.Insert(index, info.Item); link.BeginGroup = info.BeginGroup; link.UserCaption = info.UserCaption; link.Visible = info.Visible; }
        public void Add(LinkPersistInfo info) { infos.Add(info); var link = links.Add(info.Item, info.BeginGroup); link.UserCaption = info.UserCaption; link.Visible = info.Visible; if ((info.UserDefine & BarLinkUserDefines.PaintStyle) != 0) link.PaintStyle = info.PaintStyle; }
        public void AddRange(LinkPersistInfo[] items) { foreach (var i in items) Add(i); }
        public void Clear() { infos.Clear(); links.Clear(); }
        public int Count => infos.Count;
        public LinkPersistInfo this[int index] => infos[index];
        public IEnumerator<LinkPersistInfo> GetEnumerator() => infos.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class BarOptions
    {
        public bool UseWholeRow { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool DisableCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool AllowRename { get; set; }
        public bool DisableClose { get; set; }
        public bool DrawBorder { get; set; } = true;
        public bool DrawSizeGrip { get; set; }
        public bool AllowCollapse { get; set; }
        public bool RotateWhenVertical { get; set; } = true;
        public bool Hidden { get; set; }
        public bool AllowDelete { get; set; } = true;
        public BarAutoPopupMode AutoPopupMode { get; set; }
    }

    /// <summary>A toolbar, main menu or status bar; shown as a ToolStrip in its dock control.</summary>
    public class Bar : Component
    {
        BarManager manager;
        BarDockStyle dockStyle = BarDockStyle.Top;
        bool visible = true;
        ToolStrip strip;

        public Bar() { ItemLinks = new BarItemLinkCollection(this); LinksPersistInfo = new LinksInfo(ItemLinks); }
        public Bar(BarManager manager) : this() { Manager = manager; manager?.Bars.Add(this); }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; }

        public BarManager Manager { get => manager; set { manager = value; Rebuild(); } }
        bool rebuildPending;
        void RebuildWhenShown(object sender, EventArgs e)
        {
            var host = (Control)sender;
            if (!host.Visible) return;
            host.VisibleChanged -= RebuildWhenShown;
            rebuildPending = false;
            Rebuild();
        }
        public string BarName { get; set; } = string.Empty;
        public string Text { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        /// <summary>
        /// DockRow and DockCol are stored but not used to place the strip. Each strip is docked to
        /// the top of its dock control, unlike DevExpress, which lays out bars by row and column.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get => dockStyle; set { dockStyle = value; Rebuild(); } }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public StandaloneBarDockControl StandaloneBarDockControl { get => standalone; set { standalone = value; Rebuild(); } }
        StandaloneBarDockControl standalone;
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public bool Visible { get => visible; set { visible = value; if (strip != null) strip.Visible = value; } }
        public bool IsMainMenu => manager?.MainMenu == this;
        public bool IsStatusBar => manager?.StatusBar == this;
        public BarAppearances BarAppearance { get; } = new BarAppearances();
        public Point Offset { get; set; }

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(params BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public void ClearLinks() => ItemLinks.Clear();
        /// <summary>
        /// ApplyDockRowCol has an empty body in this stub.
        /// </summary>
        public void ApplyDockRowCol() { }

        internal ToolStrip Strip => strip;

        /// <summary>Builds (again) the bar's strip in the dock control for its dock style.</summary>
        internal void Rebuild()
        {
            if (manager == null || manager.IsLoading) return;
            var host = dockStyle == BarDockStyle.Standalone ? (Control)standalone : manager.DockControlFor(dockStyle);
            // a bar standing in a dock control not shown yet is built again when it is shown (a toolbar filled link by
            // link rebuilt its strip at each link)
            if (strip != null && host != null && strip.Parent == host && !host.Visible)
            {
                if (!rebuildPending) { rebuildPending = true; host.VisibleChanged += RebuildWhenShown; }
                return;
            }
            if (strip == null)
            {
                strip = IsMainMenu ? new MenuStrip() : IsStatusBar ? new StatusStrip() : new BarToolStrip();
                strip.GripStyle = ToolStripGripStyle.Hidden;
                strip.Dock = System.Windows.Forms.DockStyle.Top;
                strip.Stretch = OptionsBar.UseWholeRow || IsMainMenu;
                strip.ImageScalingSize = new Size(16, 16);
            }
            foreach (ToolStripItem old in strip.Items.Cast<ToolStripItem>().ToList()) { strip.Items.Remove(old); old.Dispose(); }
            ItemLinks.FillStrip(strip, false);
            strip.Visible = visible;
            if (host != null && strip.Parent != host) { host.Controls.Add(strip); (host as BarDockControl)?.Arrange(); }
        }
    }
    public class BarAppearances { public AppearanceObject Normal { get; } = new AppearanceObject(); public AppearanceObject Hovered { get; } = new AppearanceObject(); public AppearanceObject Pressed { get; } = new AppearanceObject(); public AppearanceObject Disabled { get; } = new AppearanceObject(); }

    public class BarsCollection : CollectionBase, IEnumerable<Bar>
    {
        readonly BarManager manager;
        internal BarsCollection(BarManager manager) { this.manager = manager; }
        public Bar this[int index] => (Bar)List[index];
        public Bar this[string name] => InnerList.Cast<Bar>().FirstOrDefault(b => b.BarName == name);
        public int Add(Bar bar) { if (List.Contains(bar)) return List.IndexOf(bar); bar.Manager = manager; return List.Add(bar); }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        public void Remove(Bar bar) => List.Remove(bar);
        public new IEnumerator<Bar> GetEnumerator() => InnerList.Cast<Bar>().GetEnumerator();
    }

    public class BarItems : CollectionBase, IEnumerable<BarItem>
    {
        readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public BarItem this[int index] => (BarItem)List[index];
        public BarItem this[string name] => InnerList.Cast<BarItem>().FirstOrDefault(i => i.Name == name);
        public int Add(BarItem item)
        {
            if (List.Contains(item)) return List.IndexOf(item);
            item.Manager = manager;
            if (item.Id < 0) item.Id = manager.GetNewItemId();
            return List.Add(item);
        }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public void Insert(int index, BarItem item) { if (List.Contains(item)) return; item.Manager = manager; if (item.Id < 0) item.Id = manager.GetNewItemId(); List.Insert(Math.Min(index, List.Count), item); }
        public void Remove(BarItem item) { if (!List.Contains(item)) return; List.Remove(item); foreach (var shown in item.ShownItems.ToList()) shown.Owner?.Items.Remove(shown); }
        public bool Contains(BarItem item) => List.Contains(item);
        public int IndexOf(BarItem item) => List.IndexOf(item);
        public BarItem FindById(int id) => InnerList.Cast<BarItem>().FirstOrDefault(i => i.Id == id);
        public new IEnumerator<BarItem> GetEnumerator() => InnerList.Cast<BarItem>().GetEnumerator();
    }

    /// <summary>Holds a form's bars and items and the dock controls the bars are shown in.</summary>
    public class BarManager : Component, ISupportInitialize, DevExpress.Utils.Menu.IDXMenuManager
    {
        int initLock, maxItemId;
        Control form;
        readonly Dictionary<Control, PopupMenu> contextMenus = new Dictionary<Control, PopupMenu>();

        public BarManager() { Bars = new BarsCollection(this); Items = new BarItems(this); DockControls = new BarDockControls(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        /// <summary>
        /// Of this manager's events, only ItemClick and ItemPress are raised in this stub, through
        /// RaiseItemClick. HighlightedLinkChanged, ShowToolbarsContextMenu, StartCustomization and
        /// EndCustomization are never raised, unlike DevExpress, which raises them as links are
        /// highlighted and as the toolbar menu or customization opens.
        /// </summary>
        public event EventHandler HighlightedLinkChanged;
        public event EventHandler ShowToolbarsContextMenu;
        public event EventHandler StartCustomization;
        public event EventHandler EndCustomization;

        public BarsCollection Bars { get; }
        public BarItems Items { get; }
        public BarDockControls DockControls { get; }
        public Control Form { get => form; set { form = value; RebuildAll(); } }
        public int MaxItemId { get => maxItemId; set => maxItemId = value; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public object HtmlImages { get; set; }
        public BarAndDockingController Controller { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool AllowItemAnimatedHighlighting { get; set; }
        public bool ShowScreenTipsInToolbars { get; set; } = true;
        public bool ShowFullMenus { get; set; }
        public bool ShowFullMenusAfterDelay { get; set; }
        public bool ShowShortcutInScreenTips { get; set; } = true;
        public bool CloseButtonAffectAllTabs { get; set; }
        public bool TransparentEditors { get; set; }
        public bool UseAltKeyForMenu { get; set; } = true;
        public bool UseF10KeyForMenu { get; set; } = true;
        public BarMdiMenuMergeStyle MdiMenuMergeStyle { get; set; }
        public BarManagerOptionsLayout OptionsLayout { get; } = new BarManagerOptionsLayout();
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public BarManagerCategoryCollection Categories { get; } = new BarManagerCategoryCollection();
        public bool IsLoading => initLock > 0;
        /// <summary>
        /// IsCustomizing is always false in this stub, as it has no customization mode.
        /// </summary>
        public bool IsCustomizing => false;
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);

        internal int GetNewItemId() => maxItemId++;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemPress?.Invoke(this, e); ItemClick?.Invoke(this, e); }

        public void BeginInit() => initLock++;
        public void EndInit() { if (initLock > 0) initLock--; if (initLock == 0) RebuildAll(); }
        public void BeginUpdate() => initLock++;
        public void EndUpdate() => EndInit();
        public void ForceInitialize() => RebuildAll();
        public void ForceLinkCreate() => RebuildAll();

        void RebuildAll() { if (IsLoading) return; foreach (Bar bar in Bars) bar.Rebuild(); }

        /// <summary>The dock control on a side of the form (made when the designer did not make one).</summary>
        internal Control DockControlFor(BarDockStyle style)
        {
            // Any style other than Bottom, Left or Right maps to the top dock control. A bar whose
            // DockStyle is None is therefore shown docked at the top, unlike DevExpress, which
            // floats it at FloatLocation with FloatSize.
            var dock = style == BarDockStyle.Bottom ? DockStyle.Bottom : style == BarDockStyle.Left ? DockStyle.Left : style == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
            var control = DockControls.OfType<BarDockControl>().FirstOrDefault(d => !(d is StandaloneBarDockControl) && d.Dock == dock);
            if (control == null && form != null)
            {
                control = new BarDockControl { Dock = dock, Manager = this };
                DockControls.Add(control);
                form.Controls.Add(control);
            }
            return control;
        }

        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            if (control == null) return;
            if (!contextMenus.ContainsKey(control)) control.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right && contextMenus.TryGetValue(control, out var m) && m != null) m.ShowPopup(control.PointToScreen(e.Location)); };
            contextMenus[control] = menu;
        }
        void DevExpress.Utils.Menu.IDXMenuManager.ShowPopupMenu(DevExpress.Utils.Menu.DXPopupMenu menu, Control control, Point position) => menu.ShowPopup(control, position);
        public PopupMenu GetPopupContextMenu(Control control) => control != null && contextMenus.TryGetValue(control, out var m) ? m : null;
    }

    public enum BarMdiMenuMergeStyle { Always, WhenChildActivated, OnlyWhenChildMaximized, Never }
    public class BarManagerOptionsLayout { public bool AllowAddNewItems { get; set; } = true; public bool AllowRemoveOldItems { get; set; } = true; }
    public enum BarAutoPopupMode { Default, All, OnlyMenu, None }

    public class BarManagerCategoryCollection : List<BarManagerCategory>
    {
        public new void AddRange(IEnumerable<BarManagerCategory> categories) => base.AddRange(categories);
    }

    public class BarDockControls : CollectionBase, IEnumerable<Control>
    {
        readonly BarManager manager;
        internal BarDockControls(BarManager manager) { this.manager = manager; }
        public Control this[int index] => (Control)List[index];
        public int Add(Control control) { if (control is BarDockControl d) d.Manager = manager; return List.Contains(control) ? List.IndexOf(control) : List.Add(control); }
        public void AddRange(Control[] controls) { foreach (var c in controls) Add(c); }
        public void Remove(Control control) => List.Remove(control);
        public new IEnumerator<Control> GetEnumerator() => InnerList.Cast<Control>().GetEnumerator();
    }

    /// <summary>The strip of a form's side that holds the bars docked there; sizes itself to them.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl() { TabStop = false; }
        public BarManager Manager { get; set; }
        public bool IsVertical => Dock == DockStyle.Left || Dock == DockStyle.Right;
        internal void Arrange()
        {
            if (this is StandaloneBarDockControl) { foreach (Control c in Controls) c.Dock = DockStyle.Top; return; }
            var strips = Controls.OfType<ToolStrip>().Where(s => s.Visible).ToList();
            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom) Height = strips.Sum(s => s.PreferredSize.Height);
            else Width = strips.Count == 0 ? 0 : strips.Max(s => s.PreferredSize.Width);
        }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); Arrange(); }
        protected override void OnControlRemoved(ControlEventArgs e) { base.OnControlRemoved(e); Arrange(); }
    }

    /// <summary>A dock control placed anywhere (in a layout item); bars with the Standalone style show in it.</summary>
    public class StandaloneBarDockControl : BarDockControl
    {
        public override bool AutoSize { get => base.AutoSize; set => base.AutoSize = value; }
    }

    /// <summary>The look-and-feel settings shared by a form's bars and dock panels.</summary>
    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) : this() { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public BarControllerAppearances AppearancesBar { get; } = new BarControllerAppearances();
        public BarControllerAppearances AppearancesRibbon { get; } = new BarControllerAppearances();
        public BarControllerAppearances AppearancesDocking { get; } = new BarControllerAppearances();
        public BarPropertiesBar PropertiesBar { get; } = new BarPropertiesBar();
        public BarPropertiesBar PropertiesDocking { get; } = new BarPropertiesBar();
        public string PaintStyleName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public enum BarPaintStyle { Default }
    public class BarControllerAppearances
    {
        public AppearanceObject Bar { get; } = new AppearanceObject();
        public Font ItemsFont { get; set; }
        public AppearanceObject SubMenu { get; } = new AppearanceObject();
        public AppearanceObject MainMenu { get; } = new AppearanceObject();
        public AppearanceObject StatusBar { get; } = new AppearanceObject();
        public AppearanceObject Panel { get; } = new AppearanceObject();
        public AppearanceObject PanelCaption { get; } = new AppearanceObject();
        public AppearanceObject PanelCaptionActive { get; } = new AppearanceObject();
        public AppearanceObject Tabs { get; } = new AppearanceObject();
        public AppearanceObject ActiveTab { get; } = new AppearanceObject();
        public AppearanceObject PageHeader { get; } = new AppearanceObject();
        public AppearanceObject Item { get; } = new AppearanceObject();
    }
    public class BarPropertiesBar
    {
        public bool AllowLinkLighting { get; set; } = true;
        public Size DefaultGlyphSize { get; set; }
        public Size DefaultLargeGlyphSize { get; set; }
        public bool ScaleIcons { get; set; }
        public bool ShowCaptionImage { get; set; }
    }

    /// <summary>The common base of popup menus and popup controls.</summary>
    public class PopupControl : Component, DevExpress.XtraEditors.IDXDropDownControl
    {
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public event CancelEventHandler BeforePopup;
        public BarManager Manager { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
        public bool Visible { get; protected set; }
        public virtual void ShowPopup(Point screenPoint) { }
        public void ShowPopup(BarManager manager, Point screenPoint) { Manager = manager; ShowPopup(screenPoint); }
        public virtual void HidePopup() { }
        public void Show(DevExpress.Utils.Menu.IDXMenuManager manager, Point showPoint) => ShowPopup(showPoint);
        public void Hide() => HidePopup();
        protected bool RaiseBeforePopup() { var args = new CancelEventArgs(); BeforePopup?.Invoke(this, args); return !args.Cancel; }
        protected void RaisePopup() => Popup?.Invoke(this, EventArgs.Empty);
        protected void RaiseCloseUp() => CloseUp?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>A context menu of bar items, shown as a ContextMenuStrip.</summary>
    public class PopupMenu : PopupControl, ISupportInitialize
    {
        ContextMenuStrip shownStrip;
        public PopupMenu() { ItemLinks = new BarItemLinkCollection(this); LinksPersistInfo = new LinksInfo(ItemLinks); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }

        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public string Name { get; set; } = string.Empty;
        public string MenuCaption { get; set; }
        public bool ShowCaption { get; set; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public DefaultBoolean ShowNavigationHeader { get; set; }
        public object Tag { get; set; }

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(params BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public void ClearLinks() => ItemLinks.Clear();

        internal ContextMenuStrip CreateStrip()
        {
            var strip = new ContextMenuStrip { ShowCheckMargin = ItemLinks.Any(l => l.Item is BarCheckItem || l.Item is BarBaseButtonItem b && b.ButtonStyle == BarButtonStyle.Check) };
            if (ShowCaption && !string.IsNullOrEmpty(MenuCaption)) { strip.Items.Add(new ToolStripLabel(MenuCaption) { Font = new Font(strip.Font, FontStyle.Bold) }); strip.Items.Add(new ToolStripSeparator()); }
            ItemLinks.FillStrip(strip, true);
            return strip;
        }

        /// <summary>Shows the menu at a screen point (after BeforePopup allows it), raising Popup and then CloseUp.</summary>
        public override void ShowPopup(Point screenPoint)
        {
            if (!RaiseBeforePopup()) return;
            RaisePopup();
            shownStrip = CreateStrip();
            shownStrip.Closed += (s, e) => { Visible = false; RaiseCloseUp(); };
            Visible = true;
            shownStrip.Show(screenPoint);
        }
        public override void HidePopup() { shownStrip?.Close(); }
        internal void OnLinksChanged() { }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A popup that shows a control (not a menu).</summary>
    public class PopupControlContainer : Control, DevExpress.XtraEditors.IDXDropDownControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        ToolStripDropDown dropDown;
        public PopupControlContainer() { }
        public PopupControlContainer(IContainer container) : this() { container?.Add(this); }
        public BarManager Manager { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowSizeGrip { get; set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public void ShowPopup(Point screenPoint)
        {
            Visible = true;
            dropDown = new ToolStripDropDown { AutoSize = false, Size = Size, Padding = Padding.Empty };
            dropDown.Items.Add(new ToolStripControlHost(this) { AutoSize = false, Size = Size, Margin = Padding.Empty });
            dropDown.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            Popup?.Invoke(this, EventArgs.Empty);
            dropDown.Show(screenPoint);
        }
        public void ShowPopup(BarManager manager, Point screenPoint) { Manager = manager; ShowPopup(screenPoint); }
        public void HidePopup() => dropDown?.Close();
        public void Show(DevExpress.Utils.Menu.IDXMenuManager manager, Point showPoint) => ShowPopup(showPoint);
        void DevExpress.XtraEditors.IDXDropDownControl.Hide() => HidePopup();
    }
}
