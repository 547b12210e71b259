// Stand-in for DevExpress.XtraBars.Docking and DevExpress.XtraBars.Docking2010 (control suite 22.2):
// DockManager with dock panels docked to the form's sides (an auto-hidden one slides out over the others
// and back from its caption; a tabbed container shows one of its panels at a time, with a tab for each
// below), and DocumentManager whose tabbed view shows the MDI children of its form as documents with rows
// of tabs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }
    public enum AutoHiddenPanelShowMode { Default, MouseClick, MouseHover }

    public class DockPanelEventArgs : EventArgs
    {
        public DockPanelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; }
    }
    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);
    public class DockPanelCancelEventArgs : DockPanelEventArgs
    {
        public DockPanelCancelEventArgs(DockPanel panel) : base(panel) { }
        public bool Cancel { get; set; }
    }
    public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);
    public class ActivePanelChangedEventArgs : DockPanelEventArgs
    {
        public ActivePanelChangedEventArgs(DockPanel panel, DockPanel oldPanel) : base(panel) { OldPanel = oldPanel; }
        public DockPanel OldPanel { get; }
    }
    public delegate void ActivePanelChangedEventHandler(object sender, ActivePanelChangedEventArgs e);
    public class VisibilityChangedEventArgs : DockPanelEventArgs
    {
        public VisibilityChangedEventArgs(DockPanel panel, DockVisibility visibility, DockVisibility oldVisibility) : base(panel) { Visibility = visibility; OldVisibility = oldVisibility; }
        public DockVisibility Visibility { get; }
        public DockVisibility OldVisibility { get; }
    }
    public delegate void VisibilityChangedEventHandler(object sender, VisibilityChangedEventArgs e);

    public class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; }
        public bool ShowMinimizeButton { get; set; }
        public bool ShowAutoHideButton { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool AllowDockAsTabbedDocument { get; set; }
    }

    public class DockingOptions
    {
        public bool ShowCaptionImage { get; set; }
        public DevExpress.Utils.Controls.SnapMode SnapMode { get; set; }
        public DevExpress.XtraBars.Docking.Helpers.HidePanelsImmediatelyMode HidePanelsImmediately { get; set; }
        public DefaultBoolean FloatPanelsAlwaysOnTop { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; }
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowCaptionOnMouseHover { get; set; }
        public bool CloseActiveTabOnly { get; set; }
    }

    /// <summary>The content area of a dock panel.</summary>
    public class ControlContainer : Panel
    {
        public DockPanel Panel => Parent as DockPanel;
    }

    /// <summary>A panel docked to a side of the form, with a caption bar and a close button.</summary>
    public class DockPanel : Panel, ISupportInitialize
    {
        const int CaptionHeight = 22;
        DockingStyle dock = DockingStyle.Left;
        DockVisibility visibility = DockVisibility.Visible;
        ControlContainer container;

        public DockPanel() { Padding = new Padding(1, CaptionHeight, 1, 1); SetStyle(ControlStyles.ResizeRedraw, true); Size = new Size(200, 200); }

        public event DockPanelEventHandler ClosedPanel;
        public event DockPanelCancelEventHandler ClosingPanel;
        public event VisibilityChangedEventHandler VisibilityChanged;
        public event DockPanelEventHandler Collapsed;
        public event DockPanelEventHandler Collapsing;
        public event DockPanelEventHandler Expanded;
        public event DockPanelEventHandler Expanding;

        public DockManager DockManager { get; internal set; }
        public Guid ID { get; set; } = Guid.NewGuid();
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public Size OriginalSize { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public bool FloatVertical { get; set; }
        public int SavedIndex { get; set; }
        public DockingStyle SavedDock { get; set; }
        public DockPanel SavedParent { get; set; }
        public DockingStyle SavedTabbedDock { get; set; }
        public bool Tabbed { get; set; }
        public string TabText { get => tabText; set { tabText = value; Invalidate(); } }
        string tabText;
        public DockPanel ActiveChild { get; set; }
        public string Hint { get; set; }
        public object Header { get; set; }
        public DockPanel ParentPanel => Parent as DockPanel;
        /// <summary>
        /// This stub returns the panel itself even when it is nested, whereas DevExpress returns
        /// the outermost panel that holds it.
        /// </summary>
        public DockPanel RootPanel => this;
        public int Count => Controls.OfType<DockPanel>().Count();
        public bool IsActive => ContainsFocus;
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public ControlContainer ControlContainer
        {
            get
            {
                if (container == null) { container = Controls.OfType<ControlContainer>().FirstOrDefault(); if (container == null) { container = new ControlContainer(); Controls.Add(container); } container.Dock = System.Windows.Forms.DockStyle.Fill; }
                return container;
            }
        }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control is ControlContainer c) { container = c; c.Dock = System.Windows.Forms.DockStyle.Fill; } }

        public new DockingStyle Dock
        {
            get => dock;
            set
            {
                dock = value;
                base.Dock = value == DockingStyle.Top ? System.Windows.Forms.DockStyle.Top : value == DockingStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom : value == DockingStyle.Left ? System.Windows.Forms.DockStyle.Left
                    : value == DockingStyle.Right ? System.Windows.Forms.DockStyle.Right : value == DockingStyle.Fill ? System.Windows.Forms.DockStyle.Fill : System.Windows.Forms.DockStyle.None;
            }
        }

        public DockVisibility Visibility
        {
            get => visibility;
            set
            {
                if (visibility == value) return;
                var old = visibility;
                visibility = value;
                base.Visible = value != DockVisibility.Hidden;
                Slide(false);
                if (value == DockVisibility.AutoHide) SetBoundsCore(Left, Top, Width, Height, BoundsSpecified.Size);
                else if (old == DockVisibility.AutoHide) Size = slidOutSize;
                VisibilityChanged?.Invoke(this, new VisibilityChangedEventArgs(this, value, old));
                DockManager?.RaiseVisibilityChanged(new VisibilityChangedEventArgs(this, value, old));
            }
        }

        public new void Show() { Visibility = DockVisibility.Visible; BringToFront(); }
        public new void Hide() => Visibility = DockVisibility.Hidden;
        /// <summary>
        /// Both methods do nothing here, whereas DevExpress slides an auto-hidden panel out or back
        /// in; in this stub only a caption click or focus leaving the panel slides it.
        /// </summary>
        public void HideSliding() { }
        public void ShowSliding() { }
        public void HideImmediately() => Hide();

        /// <summary>Closes the panel (hides it) unless a ClosingPanel handler cancels.</summary>
        public void Close()
        {
            var args = new DockPanelCancelEventArgs(this);
            ClosingPanel?.Invoke(this, args);
            DockManager?.RaiseClosingPanel(args);
            if (args.Cancel) return;
            Visibility = DockVisibility.Hidden;
            ClosedPanel?.Invoke(this, new DockPanelEventArgs(this));
            DockManager?.RaiseClosedPanel(new DockPanelEventArgs(this));
        }
        public void DockTo(DockingStyle style) => Dock = style;
        public void DockTo(DockManager manager, DockingStyle style) => Dock = style;
        /// <summary>
        /// Docking to another panel and docking as a tab are ignored in this stub, whereas
        /// DevExpress moves the panel into a split or tabbed container with the target panel;
        /// AddPanel is the only way this stub nests panels.
        /// </summary>
        public void DockTo(DockPanel panel) { }
        public void DockAsTab(DockPanel panel) { }
        /// <summary>
        /// Docks a new panel with this one: a panel alone first gives its place to a new container panel (then its
        /// ParentPanel) that holds it; a container takes the new panel in beside its own.
        /// </summary>
        public DockPanel AddPanel()
        {
            if (DockManager == null) return null;
            // DevExpress sizes the new panel to share the space with its sibling; this stub adds
            // it with the default size and relies on the Dock setting alone.
            if (Count > 0) return AddChildPanel(new DockPanel { Dock = dock });
            var holder = DockManager.AddPanel(dock, new DockPanel { Name = "panelContainer" + DockManager.Panels.Count, Size = Size, Text = string.Empty });
            DockManager.RootPanels.Remove(this);
            holder.AddChildPanel(this);
            return holder.AddChildPanel(new DockPanel { Dock = dock });
        }

        DockPanel AddChildPanel(DockPanel panel)
        {
            panel.DockManager = DockManager;
            if (!DockManager.Panels.Contains(panel)) DockManager.Panels.Add(panel);
            Controls.Add(panel);
            panel.BringToFront();
            return panel;
        }
        /// <summary>
        /// MakeFloat does nothing in this stub, whereas DevExpress moves the panel into its own
        /// floating window.
        /// </summary>
        public void MakeFloat() { }
        public void Restore() => Show();
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); ParentPanel?.Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var caption = new Rectangle(0, 0, Width, CaptionHeight);
            using (var brush = new SolidBrush(ControlPaint.Dark(BackColor, 0.05f))) e.Graphics.FillRectangle(brush, caption);
            var x = 4;
            var image = ImageOptions.GetImage();
            if (image != null) { e.Graphics.DrawImage(image, new Rectangle(x, (CaptionHeight - 16) / 2, 16, 16)); x += 20; }
            TextRenderer.DrawText(e.Graphics, string.IsNullOrEmpty(Text) ? TabText : Text, Font, new Rectangle(x, 0, Width - x - 20, CaptionHeight), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            if (Options.ShowCloseButton) TextRenderer.DrawText(e.Graphics, "×", Font, CloseBounds, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            foreach (var tab in TabBounds())
            {
                if (tab.Key == ActiveChild) e.Graphics.FillRectangle(SystemBrushes.ControlLightLight, tab.Value);
                TextRenderer.DrawText(e.Graphics, TabCaption(tab.Key), Font, tab.Value, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
                ControlPaint.DrawBorder(e.Graphics, tab.Value, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            }
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        // A tabbed container shows its active panel over the others, filling it, and a row of tabs (one a panel) at its bottom.
        const int TabHeight = 22;
        bool arranging;
        List<DockPanel> TabPanels => Tabbed && !(visibility == DockVisibility.AutoHide && !slidOut) ? Controls.OfType<DockPanel>().Where(p => p.Visibility != DockVisibility.Hidden).ToList() : new List<DockPanel>();
        static string TabCaption(DockPanel panel) => string.IsNullOrEmpty(panel.Text) ? string.IsNullOrEmpty(panel.TabText) ? panel.Name : panel.TabText : panel.Text;
        IEnumerable<KeyValuePair<DockPanel, Rectangle>> TabBounds()
        {
            var x = 2;
            foreach (var panel in TabPanels)
            {
                var width = TextRenderer.MeasureText(TabCaption(panel), Font).Width + 16;
                yield return new KeyValuePair<DockPanel, Rectangle>(panel, new Rectangle(x, Height - 1 - TabHeight, width, TabHeight));
                x += width;
            }
        }
        protected override void OnLayout(LayoutEventArgs e)
        {
            var panels = TabPanels;
            if (!arranging && panels.Count > 0)
            {
                arranging = true;
                if (!panels.Contains(ActiveChild)) ActiveChild = panels[0];
                Padding = new Padding(1, CaptionHeight, 1, 1 + TabHeight);
                foreach (var panel in panels) panel.Dock = DockingStyle.Fill;
                ActiveChild.BringToFront();
                arranging = false;
            }
            base.OnLayout(e);
        }
        Rectangle CloseBounds => new Rectangle(Width - 20, 2, 18, CaptionHeight - 4);
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var tab = TabBounds().FirstOrDefault(t => t.Value.Contains(e.Location));
            if (Options.ShowCloseButton && CloseBounds.Contains(e.Location)) Close();
            else if (visibility == DockVisibility.AutoHide && e.Y < CaptionHeight) Slide(!slidOut);
            else if (tab.Key != null) { ActiveChild = tab.Key; PerformLayout(); Invalidate(); }
        }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); Slide(false); }

        /// <summary>
        /// Slides an auto-hidden panel out over the controls beside it (it leaves its dock, keeping its caption's place as
        /// its edge), or back to its docked caption.
        /// </summary>
        void Slide(bool outward)
        {
            if (outward == slidOut) return;
            slidOut = outward;
            if (outward && Parent != null)
            {
                var docked = Bounds;
                dockedIndex = Parent.Controls.GetChildIndex(this);
                base.Dock = System.Windows.Forms.DockStyle.None;
                var size = slidOutSize;
                Bounds = dock == DockingStyle.Bottom ? new Rectangle(docked.X, Math.Max(0, docked.Bottom - size.Height), docked.Width, Math.Min(size.Height, docked.Bottom))
                    : dock == DockingStyle.Right ? new Rectangle(Math.Max(0, docked.Right - size.Width), docked.Y, Math.Min(size.Width, docked.Right), docked.Height)
                    : dock == DockingStyle.Top ? new Rectangle(docked.X, docked.Y, docked.Width, size.Height) : new Rectangle(docked.X, docked.Y, size.Width, docked.Height);
                BringToFront();
            }
            else if (!outward)
            {
                Dock = dock;
                if (Parent != null && dockedIndex >= 0) Parent.Controls.SetChildIndex(this, Math.Min(dockedIndex, Parent.Controls.Count - 1));
                Size = slidOutSize;
                Parent?.PerformLayout();
            }
        }
        int dockedIndex = -1;

        // An auto-hidden panel shows its caption bar alone until a click on it slides it out (and back in, as focus leaving it does).
        bool slidOut, childrenHidden;
        Size slidOutSize = new Size(200, 200);
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            const int collapsed = CaptionHeight + 2;
            var vertical = dock == DockingStyle.Top || dock == DockingStyle.Bottom;
            if (vertical ? height != collapsed : width != collapsed) slidOutSize = new Size(width, height);
            var hidden = visibility == DockVisibility.AutoHide && !slidOut;
            if (hidden) { if (vertical) height = collapsed; else width = collapsed; }
            if (hidden != childrenHidden)
                foreach (Control child in Controls) child.Visible = !hidden && !(child is DockPanel panel && panel.Visibility == DockVisibility.Hidden);
            childrenHidden = hidden;
            base.SetBoundsCore(x, y, width, height, specified);
        }
    }

    public class DockPanelCollection : List<DockPanel>
    {
        public DockPanel this[string name] => this.FirstOrDefault(p => p.Name == name);
        public new void AddRange(IEnumerable<DockPanel> panels) { foreach (var p in panels) if (!Contains(p)) Add(p); }
    }

    public class AutoHideContainer : Panel { public DockingStyle Position { get; set; } public new System.Windows.Forms.DockStyle Dock { get => base.Dock; set => base.Dock = value; } }
    public class AutoHideContainerCollection : List<AutoHideContainer> { public new void AddRange(IEnumerable<AutoHideContainer> items) => base.AddRange(items); }
    /// <summary>The header of an auto-hidden panel's button, as drawn.</summary>
    public class AutoHideButtonHeaderInfo : DevExpress.Utils.Drawing.ObjectInfoArgs
    {
        public AutoHideButtonHeaderInfo(DockPanel panel) { Header = new AutoHideHeader(panel); Text = panel?.Text; }
        public AutoHideHeader Header { get; }
        public string Text { get; set; }
        public Rectangle TextBounds { get; set; }
        public bool IsHorizontal { get; set; } = true;
        public DevExpress.Utils.AppearanceObject PaintAppearance { get; } = new DevExpress.Utils.AppearanceObject();
        public Rectangle GetRelativeRect(Rectangle rect) => new Rectangle(Bounds.X + rect.X, Bounds.Y + rect.Y, rect.Width, rect.Height);
        public void DrawImage(DevExpress.Utils.Drawing.GraphicsCache cache) { var image = Header.Panel?.ImageOptions.GetImage(); if (image != null) cache.DrawImage(image, new Rectangle(Bounds.X + 2, Bounds.Y + 2, 16, 16)); }
    }
    public class AutoHideHeader { public AutoHideHeader(DockPanel panel) { Panel = panel; } public DockPanel Panel { get; } }

    /// <summary>Holds a form's dock panels and docks them to its sides.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        static readonly List<WeakReference> managers = new List<WeakReference>();
        ContainerControl form;
        int initLock;

        public DockManager() { lock (managers) managers.Add(new WeakReference(this)); }
        public DockManager(IContainer container) : this() { container?.Add(this); }

        public event DockPanelEventHandler ClosedPanel;
        public event DockPanelCancelEventHandler ClosingPanel;
        public event VisibilityChangedEventHandler VisibilityChanged;
        public event ActivePanelChangedEventHandler ActivePanelChanged;
        public event DockPanelEventHandler RegisterDockPanel;
        public event DockPanelEventHandler StartDocking;
        public event DockPanelEventHandler Collapsed;
        public event DockPanelEventHandler Collapsing;
        public event DockPanelEventHandler EndDocking;

        public ContainerControl Form { get => form; set { form = value; AttachPanels(); } }
        public DockPanelCollection Panels { get; } = new DockPanelCollection();
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        /// <summary>
        /// This stub returns a new, empty collection on every read, whereas DevExpress lists the
        /// panels that are currently hidden.
        /// </summary>
        public DockPanelCollection HiddenPanels => new DockPanelCollection();
        public AutoHideContainerCollection AutoHideContainers { get; } = new AutoHideContainerCollection();
        public StringCollectionEx TopZIndexControls { get; } = new StringCollectionEx();
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public BarAndDockingController Controller { get; set; }
        public DockPanel ActivePanel { get; set; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        public AutoHiddenPanelShowMode AutoHiddenPanelShowMode { get; set; }
        public int AutoHideSpeed { get; set; }
        public int DockModeVS2005FadeFramesCount { get; set; }
        public int DockModeVS2005FadeSpeed { get; set; }
        public bool ValidateFormChildrenOnDeactivate { get; set; }
        public bool ValidateFloatFormChildrenOnDeactivate { get; set; }
        public bool ValidateDockPanelOnDeactivate { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public int Count => Panels.Count;
        public DockPanel this[int index] => Panels[index];
        public DockPanel this[string name] => Panels[name];

        /// <summary>The dock manager of a form (the one a document manager works with).</summary>
        internal static DockManager ForForm(Control form)
        {
            lock (managers) return managers.Select(w => w.Target as DockManager).FirstOrDefault(m => m != null && m.form == form);
        }

        /// <summary>Makes a new panel docked to a side of the form.</summary>
        public DockPanel AddPanel(DockingStyle dock)
        {
            var panel = new DockPanel { DockManager = this, Dock = dock, Name = "dockPanel" + (Panels.Count + 1), Text = "Panel" };
            var _ = panel.ControlContainer;
            if (dock == DockingStyle.Left || dock == DockingStyle.Right) panel.Width = 220; else panel.Height = 200;
            Panels.Add(panel);
            RootPanels.Add(panel);
            AttachPanel(panel);
            RegisterDockPanel?.Invoke(this, new DockPanelEventArgs(panel));
            return panel;
        }
        public DockPanel AddPanel(DockingStyle dock, DockPanel panel) { panel.DockManager = this; panel.Dock = dock; Panels.Add(panel); RootPanels.Add(panel); AttachPanel(panel); return panel; }
        /// <summary>
        /// The float location is ignored in this stub, and AttachPanel leaves Float panels
        /// unparented, so the panel is not shown; DevExpress shows a floating panel in its own
        /// window at that point.
        /// </summary>
        public DockPanel AddPanel(Point floatLocation) => AddPanel(DockingStyle.Float);
        public void RemovePanel(DockPanel panel)
        {
            if (panel == null) return;
            Panels.Remove(panel); RootPanels.Remove(panel);
            panel.Parent?.Controls.Remove(panel);
            panel.Dispose();
        }
        public void Clear() { foreach (var p in Panels.ToList()) RemovePanel(p); }
        public void BeginUpdate() => initLock++;
        public void EndUpdate() { if (initLock > 0) initLock--; if (initLock == 0) AttachPanels(); }
        public void BeginInit() => initLock++;
        public void EndInit() => EndUpdate();
        public void ForceInitialize() => AttachPanels();
        /// <summary>
        /// The four layout methods do nothing in this stub, whereas DevExpress writes or reads the
        /// position, size and visibility of every panel; a restored layout therefore keeps whatever
        /// the form set up in code.
        /// </summary>
        public void SaveLayoutToXml(string path) { }
        public void RestoreLayoutFromXml(string path) { }
        public void SaveLayoutToStream(System.IO.Stream stream) { }
        public void RestoreLayoutFromStream(System.IO.Stream stream) { }
        public DockPanel GetDockPanel(Control control) => control as DockPanel ?? control?.Parent?.Parent as DockPanel;

        void AttachPanels()
        {
            if (initLock > 0 || form == null) return;
            foreach (var panel in RootPanels.ToList()) { if (!Panels.Contains(panel)) Panels.Add(panel); AttachPanel(panel); }
        }
        void AttachPanel(DockPanel panel)
        {
            panel.DockManager = this;
            // Float panels are never added to the form here, so they stay invisible, unlike
            // DevExpress, which hosts them in floating windows.
            if (form == null || panel.Parent == form || panel.Dock == DockingStyle.Float) return;
            form.Controls.Add(panel);
            // Docked panels go behind the client area and in front of the form's menus and bars.
            panel.SendToBack();
            foreach (Control c in form.Controls.Cast<Control>().Where(c => c.Dock != System.Windows.Forms.DockStyle.None && c.Dock != System.Windows.Forms.DockStyle.Fill && !(c is DockPanel)).ToList()) c.SendToBack();
        }

        internal void RaiseClosingPanel(DockPanelCancelEventArgs e) => ClosingPanel?.Invoke(this, e);
        internal void RaiseClosedPanel(DockPanelEventArgs e) => ClosedPanel?.Invoke(this, e);
        internal void RaiseVisibilityChanged(VisibilityChangedEventArgs e) => VisibilityChanged?.Invoke(this, e);
    }
}

namespace DevExpress.XtraBars.Docking.Helpers
{
    public enum HidePanelsImmediatelyMode { Never, FloatingWindows, Always }
}

namespace DevExpress.Utils.Controls
{
    public enum SnapMode { None, OwnerControl, SnapForms, All }
    public enum ExpandButtonMode { Normal, Inverted }
}

namespace DevExpress.XtraBars.Docking2010
{
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraBars.Docking2010.Views;
    using DevExpress.XtraBars.Docking2010.Views;

    public enum ButtonStyle { PushButton, CheckButton }

    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(object button) { Button = button; }
        public object Button { get; }
    }
    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);

    /// <summary>Shows the MDI children of its form as documents of its view (tabs in a tabbed view).</summary>
    public class DocumentManager : Component, ISupportInitialize
    {
        Form mdiParent;
        BaseView view;
        int updateLock;

        public DocumentManager() { ViewCollection = new ViewCollection(this); }
        public DocumentManager(IContainer container) : this() { container?.Add(this); }

        public event DocumentEventHandler DocumentActivate;
        public event EventHandler ViewChanged;

        public Form MdiParent
        {
            get => mdiParent;
            set
            {
                if (mdiParent != null) mdiParent.MdiChildActivate -= OnMdiChildActivate;
                mdiParent = value;
                if (mdiParent != null) mdiParent.MdiChildActivate += OnMdiChildActivate;
            }
        }
        public Control ContainerControl { get; set; }
        public Control ClientControl { get; set; }
        public BaseView View { get => view; set { view = value; if (value != null) { value.Manager = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); } ViewChanged?.Invoke(this, EventArgs.Empty); } }
        public ViewCollection ViewCollection { get; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        public DockManager DockManager => DockManager.ForForm(mdiParent ?? ContainerControl?.FindForm());
        public DefaultBoolean ShowThumbnailsInTaskBar { get; set; }
        public bool ArrangeMdiChildOnDocumentActivated { get; set; }
        public bool IsUpdateLocked => updateLock > 0;

        public void BeginUpdate() => updateLock++;
        public void EndUpdate() { if (updateLock > 0) updateLock--; if (updateLock == 0) SyncDocuments(); }
        public void BeginInit() => updateLock++;
        public void EndInit() => EndUpdate();

        void OnMdiChildActivate(object sender, EventArgs e)
        {
            SyncDocuments();
            var active = mdiParent?.ActiveMdiChild;
            var document = active == null ? null : view?.Documents.FirstOrDefault(d => d.Form == active);
            view?.SetActiveDocument(document);
            DocumentActivate?.Invoke(this, new DocumentEventArgs(document));
        }

        /// <summary>Takes new MDI children in as documents and lets closed ones go.</summary>
        internal void SyncDocuments()
        {
            if (updateLock > 0 || mdiParent == null || view == null) return;
            var children = mdiParent.MdiChildren;
            foreach (var child in children.Where(c => view.Documents.All(d => d.Form != c)))
            {
                var document = view.CreateDocument(child);
                document.Caption = child.Text;
                view.AddDocumentCore(document);
                child.FormClosed += (s, e) => view.RemoveDocumentCore(document);
                child.TextChanged += (s, e) => { document.Caption = child.Text; view.OnDocumentsChanged(); };
                if (child.WindowState != FormWindowState.Maximized && view is DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView) child.WindowState = FormWindowState.Maximized;
            }
        }
    }

    public class ViewCollection : CollectionBase, IEnumerable<BaseView>
    {
        readonly DocumentManager manager;
        internal ViewCollection(DocumentManager manager) { this.manager = manager; }
        public BaseView this[int index] => (BaseView)List[index];
        public int Add(BaseView view) { view.Manager = manager; return List.Add(view); }
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }
        public bool Contains(BaseView view) => List.Contains(view);
        public new IEnumerator<BaseView> GetEnumerator() => InnerList.Cast<BaseView>().GetEnumerator();
    }

}

namespace DevExpress.XtraBars.Docking2010.Views
{
    using DevExpress.XtraBars.Docking2010;

    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; }
    }
    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);
    public class DocumentCancelEventArgs : DocumentEventArgs
    {
        public DocumentCancelEventArgs(BaseDocument document) : base(document) { }
        public bool Cancel { get; set; }
    }
    public delegate void DocumentCancelEventHandler(object sender, DocumentCancelEventArgs e);

    /// <summary>A document: a form (or control) shown by a document manager's view.</summary>
    public class BaseDocument : Component
    {
        public BaseDocument() { }
        public BaseDocument(Form form) { Form = form; Control = form; }
        public Form Form { get; internal set; }
        public Control Control { get; set; }
        public string Caption { get; set; }
        public string Header { get; set; }
        public Image Image { get; set; }
        /// <summary>
        /// Always false in this stub, since its documents cannot float, whereas DevExpress reports
        /// true for a document dragged out into its own window.
        /// </summary>
        public bool IsFloating => false;
        public bool IsVisible => Control?.Visible ?? false;
        public bool IsActive { get; internal set; }
        public object Tag { get; set; }
        public string ControlName { get; set; }
        public DocumentProperties Properties { get; } = new DocumentProperties();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
    }
    public class DocumentProperties
    {
        public DefaultBoolean AllowClose { get; set; }
        public DefaultBoolean AllowFloat { get; set; }
        public DefaultBoolean AllowActivate { get; set; }
        public bool UseFormIconAsDocumentImage { get; set; }
        public DefaultBoolean ShowInDocumentSelector { get; set; }
        public DefaultBoolean AllowMaximize { get; set; }
    }
    public class DocumentGroupProperties { public DevExpress.XtraTab.ClosePageButtonShowMode ClosePageButtonShowMode { get; set; } public bool ShowTabHeader { get; set; } = true; public DefaultBoolean AllowGlyphSkinning { get; set; } }

    public class DocumentCollection : List<BaseDocument> { }

    /// <summary>The way a document manager shows its documents.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        public BaseView() { }
        public BaseView(IContainer container) : this() { container?.Add(this); }

        public event DocumentEventHandler DocumentActivated;
        public event DocumentEventHandler DocumentDeactivated;
        public event DocumentEventHandler DocumentAdded;
        public event DocumentEventHandler DocumentRemoved;
        public event DocumentEventHandler DocumentClosed;
        public event DocumentCancelEventHandler DocumentClosing;
        public event DocumentCancelEventHandler BeginFloating;
        public event DocumentEventHandler EndFloating;
        public event DocumentCancelEventHandler BeginDocking;
        public event DocumentEventHandler EndDocking;
        public event DocumentEventHandler Floating;
        public event QueryControlEventHandler QueryControl;
        public event EventHandler Layout;

        public DocumentManager Manager { get; internal set; }
        public DocumentCollection Documents { get; } = new DocumentCollection();
        public DocumentCollection FloatDocuments { get; } = new DocumentCollection();
        public BaseDocument ActiveDocument { get; private set; }
        public DocumentProperties DocumentProperties { get; } = new DocumentProperties();
        public DocumentGroupProperties DocumentGroupProperties { get; } = new DocumentGroupProperties();
        public DefaultBoolean EnableFreeLayoutMode { get; set; }
        public string Caption { get; set; }
        public DefaultBoolean UseDocumentSelector { get; set; }
        public ViewController Controller => new ViewController(this);
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public BaseDocument AddDocument(Control control)
        {
            var document = CreateDocument(control as Form);
            document.Control = control;
            document.Caption = control.Text;
            AddDocumentCore(document);
            return document;
        }
        public void ActivateDocument(Control control) { var d = Documents.FirstOrDefault(x => x.Control == control); if (d?.Form != null) d.Form.Activate(); else SetActiveDocument(d); }
        public void BeginUpdate() => Manager?.BeginUpdate();
        public void EndUpdate() => Manager?.EndUpdate();
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Makes the document object of this kind of view for a form.</summary>
        protected internal virtual BaseDocument CreateDocument(Form form) => new BaseDocument(form);

        internal void AddDocumentCore(BaseDocument document)
        {
            Documents.Add(document);
            DocumentAdded?.Invoke(this, new DocumentEventArgs(document));
            OnDocumentsChanged();
        }
        internal void RemoveDocumentCore(BaseDocument document)
        {
            if (!Documents.Remove(document)) return;
            if (ActiveDocument == document) SetActiveDocument(null);
            DocumentRemoved?.Invoke(this, new DocumentEventArgs(document));
            DocumentClosed?.Invoke(this, new DocumentEventArgs(document));
            OnDocumentsChanged();
        }
        internal bool RaiseDocumentClosing(BaseDocument document) { var args = new DocumentCancelEventArgs(document); DocumentClosing?.Invoke(this, args); return !args.Cancel; }
        internal void SetActiveDocument(BaseDocument document)
        {
            if (ActiveDocument == document) return;
            var previous = ActiveDocument;
            if (previous != null) { previous.IsActive = false; DocumentDeactivated?.Invoke(this, new DocumentEventArgs(previous)); }
            ActiveDocument = document;
            if (document != null) { document.IsActive = true; DocumentActivated?.Invoke(this, new DocumentEventArgs(document)); }
            OnDocumentsChanged();
        }
        internal virtual void OnDocumentsChanged() => Layout?.Invoke(this, EventArgs.Empty);
    }

    public class QueryControlEventArgs : DocumentEventArgs { public QueryControlEventArgs(BaseDocument document) : base(document) { } public Control Control { get; set; } }
    public delegate void QueryControlEventHandler(object sender, QueryControlEventArgs e);


    /// <summary>Operations on a view's documents (activate, close).</summary>
    public class ViewController
    {
        readonly BaseView view;
        internal ViewController(BaseView view) { this.view = view; }
        public bool Activate(BaseDocument document) { document?.Form?.Activate(); return document != null; }
        public bool Close(BaseDocument document)
        {
            if (document == null || !view.RaiseDocumentClosing(document)) return false;
            if (document.Form != null) document.Form.Close(); else view.RemoveDocumentCore(document);
            return true;
        }
        public void CloseAll() { foreach (var d in view.Documents.ToList()) Close(d); }
    }

    public class NativeMdiView : BaseView { }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    using DevExpress.XtraBars.Docking2010;

    /// <summary>Documents as tabs: a tab strip above the MDI area; a tab click activates its document.</summary>
    public class TabbedView : BaseView
    {
        ToolStrip tabs;
        public TabbedView() { }
        public TabbedView(IContainer container) : base(container) { }
        public DocumentGroupCollection DocumentGroups { get; } = new DocumentGroupCollection();
        protected internal override BaseDocument CreateDocument(Form form) => new Document(form);

        internal override void OnDocumentsChanged()
        {
            base.OnDocumentsChanged();
            var parent = Manager?.MdiParent;
            if (parent == null) return;
            if (tabs == null || tabs.IsDisposed)
            {
                tabs = new ToolStrip { Dock = System.Windows.Forms.DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System, LayoutStyle = ToolStripLayoutStyle.Flow };
                parent.Controls.Add(tabs);
                var client = parent.Controls.OfType<MdiClient>().FirstOrDefault();
                if (client != null) { tabs.BringToFront(); client.BringToFront(); }
            }
            tabs.Items.Clear();
            foreach (var document in Documents)
            {
                var d = document;
                var tab = new ToolStripButton(d.Caption ?? string.Empty) { Checked = d == ActiveDocument, Tag = d };
                tab.Click += (s, e) => Controller.Activate(d);
                tabs.Items.Add(tab);
            }
            tabs.Visible = Documents.Count > 0;
        }
    }
    public class DocumentGroup { public DocumentCollection Items { get; } = new DocumentCollection(); }
    public class Document : BaseDocument { public Document() { } public Document(Form form) : base(form) { } }
    public class DocumentGroupCollection : List<DocumentGroup> { }
}

namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
    public class WidgetView : DevExpress.XtraBars.Docking2010.Views.BaseView
    {
        public WidgetView() { }
        public WidgetView(IContainer container) : base(container) { }
        public List<RowDefinition> Rows { get; } = new List<RowDefinition>();
        public List<ColumnDefinition> Columns { get; } = new List<ColumnDefinition>();
        public LayoutMode LayoutMode { get; set; }
        public bool AllowDragDropWidgets { get; set; }
    }
    public enum LayoutMode { StackLayout, TableLayout, FlowLayout, FreeLayout }
    public class RowDefinition : ISupportInitialize { public Length Length { get; set; } public void BeginInit() { } public void EndInit() { } }
    public class Document : DevExpress.XtraBars.Docking2010.Views.BaseDocument { public int RowIndex { get; set; } public int ColumnIndex { get; set; } public int RowSpan { get; set; } = 1; public int ColumnSpan { get; set; } = 1; public int Height { get; set; } public int Width { get; set; } }
    public class ColumnDefinition : ISupportInitialize { public DevExpress.XtraBars.Docking2010.Views.Widget.Length Length { get; set; } public void BeginInit() { } public void EndInit() { } }
    public struct Length { public double Value { get; set; } public LengthUnitType UnitType { get; set; } }
    public enum LengthUnitType { Star, Pixel }
}

namespace DevExpress.XtraBars.Styles
{
    /// <summary>A paint style of a bar manager: appearance only; the named painters are kept.</summary>
    public abstract class BarManagerPaintStyle
    {
        protected BarManagerPaintStyle(BarManagerPaintStyleCollection collection) { Collection = collection; }
        public BarManagerPaintStyleCollection Collection { get; }
        public virtual string Name => GetType().Name;
        protected DevExpress.XtraBars.Docking.Paint.DockElementsSkinPainter fElementsPainter;
        protected virtual void CreatePainters() { }
        public void Init() => CreatePainters();
    }
    public class SkinBarManagerPaintStyle : BarManagerPaintStyle { public SkinBarManagerPaintStyle(BarManagerPaintStyleCollection collection) : base(collection) { } }
    public class BarManagerPaintStyleCollection : List<BarManagerPaintStyle> { public static BarManagerPaintStyleCollection DefaultPaintStyles { get; } = new BarManagerPaintStyleCollection(); }
}

namespace DevExpress.XtraBars.Docking.Paint
{
    public class DockElementsSkinPainter
    {
        private HideBarSkinPainter hideBarPainter;
        public DockElementsSkinPainter(DevExpress.XtraBars.Styles.BarManagerPaintStyle paintStyle) { PaintStyle = paintStyle; }
        public DevExpress.XtraBars.Styles.BarManagerPaintStyle PaintStyle { get; }
        /// <summary>The painter of the auto-hide bar's headers, made once by <see cref="CreateHideBarPainter"/>.</summary>
        public HideBarSkinPainter HideBarPainter => hideBarPainter ?? (hideBarPainter = CreateHideBarPainter());
        protected virtual HideBarSkinPainter CreateHideBarPainter() => new HideBarSkinPainter(this);
    }
    public class HideBarSkinPainter
    {
        public HideBarSkinPainter(DockElementsSkinPainter painter) { Painter = painter; }
        public DockElementsSkinPainter Painter { get; }
        protected virtual void DrawButtonHeaderContent(DevExpress.Utils.Drawing.GraphicsCache cache, DevExpress.XtraBars.Docking.AutoHideButtonHeaderInfo headerInfo) { }
    }
}
