// Stand-in for the tool-tip types of DevExpress.Utils (control suite 22.2): SuperToolTip and its items,
// ToolTipController and its event arguments. The controller shows its texts through a
// System.Windows.Forms.ToolTip; the rich layout of a super tip is shown as its title and contents, a flyout
// control in a popup.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, Fixed }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum ToolTipStyle { Default, Windows7, WindowsXP }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindowsLogo }
    public enum ToolTipIconSize { Small, Large }
    public enum ToolTipImageAlignment { Default, Left, Right }

    public abstract class BaseToolTipItem
    {
        public virtual string Text { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Image Image { get; set; }
        public ToolTipItemImageOptions ImageOptions { get; } = new ToolTipItemImageOptions();
        public DefaultBoolean AllowHtmlText { get; set; }
        public int LeftIndent { get; set; }
        public ToolTipImageAlignment ImageAlign { get; set; }
        public int MaxWidth { get; set; }
        public object Icon { get; set; }
    }
    public class ToolTipItemImageOptions : ImageOptions { }
    public class ToolTipItem : BaseToolTipItem { }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
        public ToolTipItem Add(string text) { var item = new ToolTipItem { Text = text }; Add(item); return item; }
        public ToolTipTitleItem AddTitle(string text) { var item = new ToolTipTitleItem { Text = text }; Add(item); return item; }
        public ToolTipSeparatorItem AddSeparator() { var item = new ToolTipSeparatorItem(); Add(item); return item; }
    }

    /// <summary>A tool tip made of a title, contents and a footer.</summary>
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public DefaultBoolean AllowHtmlText { get; set; }
        public int MaxWidth { get; set; }
        public bool FixedTooltipWidth { get; set; }
        public Padding Padding { get; set; }
        public bool IsEmpty => Items.Count == 0;

        public void Setup(SuperToolTipSetupArgs args)
        {
            Items.Clear();
            if (!string.IsNullOrEmpty(args.Title.Text)) Items.Add(new ToolTipTitleItem { Text = args.Title.Text, Image = args.Title.Image });
            if (!string.IsNullOrEmpty(args.Contents.Text) || args.Contents.Image != null) Items.Add(new ToolTipItem { Text = args.Contents.Text, Image = args.Contents.Image });
            if (args.ShowFooterSeparator) Items.Add(new ToolTipSeparatorItem());
            if (!string.IsNullOrEmpty(args.Footer.Text)) Items.Add(new ToolTipTitleItem { Text = args.Footer.Text });
        }

        /// <summary>The plain text of the tip: its items one a line.</summary>
        public override string ToString() => string.Join(Environment.NewLine, Items.Where(i => !string.IsNullOrEmpty(i.Text)).Select(i => i.Text));
    }

    public class SuperToolTipSetupArgs
    {
        public SuperToolTipSetupArgs() { }
        public SuperToolTipSetupArgs(SuperToolTip tip) { }
        public ToolTipTitleItem Title { get; } = new ToolTipTitleItem();
        public ToolTipItem Contents { get; } = new ToolTipItem();
        public ToolTipTitleItem Footer { get; set; } = new ToolTipTitleItem();
        public bool ShowFooterSeparator { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
    }

    /// <summary>What a tool tip shows for an object under the mouse.</summary>
    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public DefaultBoolean ForcedShow { get; set; }
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public ToolTipControlInfo(object obj, string text, string title) : this(obj, text) { Title = title; }
        public ToolTipControlInfo(object obj, string text, ToolTipIconType iconType) : this(obj, text) { IconType = iconType; }
        public ToolTipControlInfo(object obj, string text, string title, ToolTipIconType iconType) : this(obj, text, title) { IconType = iconType; }
        public ToolTipControlInfo(object obj, string text, bool immediateToolTip, ToolTipIconType iconType) : this(obj, text) { ImmediateToolTip = immediateToolTip; IconType = iconType; }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
        public ToolTipIconType IconType { get; set; }
        public bool ImmediateToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public Point ToolTipPosition { get; set; }
        public Control FlyoutControl { get; set; }
        public object ToolTipImage { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public int Interval { get; set; }
        public bool HideHintOnMouseMove { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object selectedObject, ToolTipControlInfo info, Point controlMousePosition)
        { SelectedControl = control; SelectedObject = selectedObject; this.info = info; ControlMousePosition = controlMousePosition; }
        public Control SelectedControl { get; set; }
        public object SelectedObject { get; set; }
        ToolTipControlInfo info;
        public ToolTipControlInfo Info { get => info; set { info = value; InfoSet = true; } }
        /// <summary>Whether a handler set Info (to null too); a handler that leaves it keeps the hint shown.</summary>
        internal bool InfoSet { get; private set; }
        public Point ControlMousePosition { get; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public ToolTipControllerShowEventArgs() { }
        public ToolTipControllerShowEventArgs(Control control, object obj, string text) { SelectedControl = control; SelectedObject = obj; ToolTip = text; }
        public Control SelectedControl { get; set; }
        public object SelectedObject { get; set; }
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public ToolTipIconType IconType { get; set; }
        public bool ShowBeak { get; set; }
        public bool AutoHide { get; set; } = true;
        public bool Show { get; set; } = true;
        public bool Rounded { get; set; }
        public object ImageOptions { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Control FlyoutControl { get; set; }
    }
    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

    public class HyperlinkClickEventArgs : EventArgs
    {
        public string Link { get; set; }
        public string Text { get; set; }
        public MouseEventArgs MouseArgs { get; set; }
    }
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);

    /// <summary>Shows tool tips for the controls it is attached to, asking them (and its handlers) for the text.</summary>
    public class ToolTipController : Component
    {
        static ToolTipController defaultController;
        readonly ToolTip toolTip = new ToolTip();
        readonly HashSet<Control> attached = new HashSet<Control>();
        Control currentControl; object currentObject;

        public ToolTipController() { }
        public ToolTipController(IContainer container) : this() { container?.Add(this); }

        public static ToolTipController DefaultController => defaultController ?? (defaultController = new ToolTipController());

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        public event ToolTipControllerBeforeShowEventHandler BeforeShow;
        public event HyperlinkClickEventHandler HyperlinkClick;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceTitle { get; } = new AppearanceObject();
        public ToolTipType ToolTipType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public ToolTipStyle ToolTipStyle { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }
        public object ImageList { get; set; }
        public int ImageIndex { get; set; } = -1;
        public bool Rounded { get; set; }
        public int RoundRadius { get; set; }
        public bool ShowBeak { get; set; }
        public bool ShowShadow { get; set; }
        public bool AllowHtmlText { get; set; }
        public bool KeepWhileHovered { get; set; }
        public DefaultBoolean CloseOnClick { get; set; }
        public bool Active { get => toolTip.Active; set => toolTip.Active = value; }
        public int InitialDelay { get => toolTip.InitialDelay; set => toolTip.InitialDelay = value; }
        public int ReshowDelay { get => toolTip.ReshowDelay; set => toolTip.ReshowDelay = value; }
        public int AutoPopDelay { get => toolTip.AutoPopDelay; set => toolTip.AutoPopDelay = value; }
        public ToolTipIconType IconType { get; set; }
        public ToolTipIconSize IconSize { get; set; }

        /// <summary>
        /// SetAllowHtmlText keeps nothing in this stub, and texts reach the WinForms ToolTip as
        /// written, so HTML tags show as plain characters, unlike DevExpress, which formats them
        /// when HTML text is allowed for the control.
        /// </summary>
        public void SetAllowHtmlText(Control control, DefaultBoolean value) { }
        public void SetToolTip(Control control, string text) => toolTip.SetToolTip(control, text);
        /// <summary>
        /// SetTitle keeps nothing in this stub, so a control's tip shows no title, unlike
        /// DevExpress, which shows the title above the tip's text.
        /// </summary>
        public void SetTitle(Control control, string title) { }
        /// <summary>
        /// A super tip is shown as plain text in this stub: the texts of its items, one a line,
        /// with items of empty text and all images left out. DevExpress instead draws the tip's
        /// rich layout.
        /// </summary>
        public void SetSuperTip(Control control, SuperToolTip tip) => toolTip.SetToolTip(control, tip?.ToString());
        /// <summary>
        /// The icon type is dropped in this stub, unlike DevExpress, which shows the chosen icon
        /// with the control's tip.
        /// </summary>
        public void SetToolTipIconType(Control control, ToolTipIconType type) { }
        public string GetToolTip(Control control) => toolTip.GetToolTip(control);

        /// <summary>Asks the handlers what to show while the mouse moves over the control.</summary>
        public void AddClientControl(Control control)
        {
            if (control == null || !attached.Add(control)) return;
            control.MouseMove += (s, e) => OnMouseMove(control, e.Location);
            control.MouseLeave += (s, e) => HideHint();
        }
        /// <summary>
        /// Only the set entry goes in this stub. The MouseMove and MouseLeave handlers stay hooked,
        /// so the control keeps raising GetActiveObjectInfo, unlike DevExpress, where a removed
        /// control gets no more hints. Adding the control again hooks a second pair of handlers.
        /// </summary>
        public void RemoveClientControl(Control control) => attached.Remove(control);

        internal void OnMouseMove(Control control, Point location)
        {
            var handler = GetActiveObjectInfo;
            if (handler == null) return;
            var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, null, null, location);
            handler(this, args);
            if (!args.InfoSet) return;
            if (args.Info == null) { HideHint(); return; }
            if (control == currentControl && Equals(args.Info.Object, currentObject)) return;
            ShowHint(args.Info, control.PointToScreen(new Point(location.X + 12, location.Y + 16)));
            currentControl = control; currentObject = args.Info.Object;
        }

        public void ShowHint(ToolTipControlInfo info) => ShowHint(info, Control.MousePosition);
        public void ShowHint(ToolTipControlInfo info, Point screenPosition)
        {
            var args = new ToolTipControllerShowEventArgs(currentControl, info.Object, info.SuperTip?.ToString() ?? info.Text) { Title = info.Title, SuperTip = info.SuperTip, FlyoutControl = info.FlyoutControl };
            BeforeShow?.Invoke(this, args);
            if (!args.Show) return;
            // Of the show arguments, only the text, title, flyout control and Show flag are used
            // in this stub. IconType, Rounded, ShowBeak, AutoHide and Appearance are not applied,
            // unlike DevExpress, which draws the hint with them.
            if (args.FlyoutControl != null) { ShowFlyout(args.FlyoutControl, screenPosition); return; }
            var owner = currentControl ?? Form.ActiveForm;
            if (owner == null || string.IsNullOrEmpty(args.ToolTip)) return;
            toolTip.ToolTipTitle = args.Title ?? string.Empty;
            toolTip.Show(args.ToolTip, owner, owner.PointToClient(screenPosition), AutoPopDelay > 0 ? AutoPopDelay : 5000);
        }
        public void ShowHint(string text) => ShowHint(new ToolTipControlInfo(null, text));
        public void ShowHint(string text, Point screenPosition) => ShowHint(new ToolTipControlInfo(null, text), screenPosition);
        public void ShowHint(string text, string title) => ShowHint(new ToolTipControlInfo(null, text, title));
        public void ShowHint(ToolTipControllerShowEventArgs args) => ShowHint(new ToolTipControlInfo(args.SelectedObject, args.ToolTip, args.Title) { SuperTip = args.SuperTip });
        public void ShowHint(ToolTipControllerShowEventArgs args, Control control) { currentControl = control; ShowHint(args); }
        public void ShowHint(ToolTipControllerShowEventArgs args, Point screenPosition) => ShowHint(new ToolTipControlInfo(args.SelectedObject, args.ToolTip, args.Title) { SuperTip = args.SuperTip }, screenPosition);
        public ToolTipControllerShowEventArgs CreateShowArgs() => new ToolTipControllerShowEventArgs();

        ToolStripDropDown flyout;
        /// <summary>Shows a control as the hint (a flyout) at a screen point.</summary>
        void ShowFlyout(Control control, Point screenPosition)
        {
            HideFlyout();
            flyout = new ToolStripDropDown { AutoSize = false, Size = control.Size, Padding = Padding.Empty, AutoClose = false };
            flyout.Items.Add(new ToolStripControlHost(control) { AutoSize = false, Size = control.Size, Margin = Padding.Empty });
            // shown as a window at the point, not as a menu: a menu takes the keyboard (and the clicks) until it is dismissed,
            // and a hint is closed and disposed without that
            flyout.Location = screenPosition;
            flyout.Visible = true;
        }
        void HideFlyout()
        {
            if (flyout == null) return;
            foreach (var host in flyout.Items.OfType<ToolStripControlHost>().ToList()) { flyout.Items.Remove(host); host.Control.Parent = null; }
            flyout.Close(); flyout.Dispose(); flyout = null;
        }

        public void HideHint()
        {
            HideFlyout();
            if (currentControl != null && !currentControl.IsDisposed) toolTip.Hide(currentControl);
            currentControl = null; currentObject = null;
        }

        internal void RaiseHyperlinkClick(HyperlinkClickEventArgs e) => HyperlinkClick?.Invoke(this, e);

        protected override void Dispose(bool disposing) { if (disposing) toolTip.Dispose(); base.Dispose(disposing); }
    }
}
