// Stand-in for DevExpress.XtraWizard (control suite 22.2): WizardControl with welcome, interior and
// completion pages. It shows the selected page with a header, and Back / Next (Finish on the last page) / Cancel buttons;
// Next and Back raise NextClick / PrevClick (a handler may handle them itself) and move through the pages,
// raising SelectedPageChanging (which may cancel) and SelectedPageChanged; Finish and Cancel raise
// FinishClick and CancelClick. CustomizeCommandButtons lets the screen place and restyle the buttons.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWizard
{
    /// <summary>
    /// Imitates the wizard control. Adding a page either to Pages or to the control's Controls also
    /// adds it to the other. Page changes made through SelectedPage, SelectedPageIndex and the
    /// command buttons go through GoTo. GoTo shows only the selected page and then runs
    /// LayoutPages. LayoutPages sizes every page to the model's content bounds, places the buttons,
    /// sets their text and enabled state from the selected page's Allow flags, and raises
    /// CustomizeCommandButtons. Between BeginInit and EndInit, adding a page selects nothing and no
    /// layout runs; EndInit then selects the first page if none is selected. The client painter
    /// draws only the page title and one divider line.
    /// </summary>
    public enum WizardStyle { Wizard97, WizardAero }
    public enum Direction { Forward, Backward }

    public class WizardPageChangingEventArgs : CancelEventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) { PrevPage = prevPage; Page = page; Direction = direction; }
        public BaseWizardPage PrevPage { get; }
        public BaseWizardPage Page { get; set; }
        public Direction Direction { get; }
    }
    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);
    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) { PrevPage = prevPage; Page = page; Direction = direction; }
        public BaseWizardPage PrevPage { get; }
        public BaseWizardPage Page { get; }
        public Direction Direction { get; }
    }
    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);
    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; }
        public bool Handled { get; set; }
    }
    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    /// <summary>A command button of a wizard (also a custom one a screen adds to the wizard).</summary>
    public class WizardButton : SimpleButton
    {
        public WizardButton() { }
        public WizardButton(WizardControl owner) { owner?.Controls.Add(this); }
        public void SetText(string text) => Text = text;
    }
    public class CustomizeCommandButtonsEventArgs : EventArgs
    {
        internal CustomizeCommandButtonsEventArgs(ButtonInfo prev, ButtonInfo next, ButtonInfo cancel, ButtonInfo finish, ButtonInfo help, BaseWizardPage page)
        { PrevButton = prev; NextButton = next; CancelButton = cancel; FinishButton = finish; HelpButton = help; Page = page; }
        public ButtonInfo PrevButton { get; }
        public ButtonInfo NextButton { get; }
        public ButtonInfo CancelButton { get; }
        public ButtonInfo FinishButton { get; }
        public ButtonInfo HelpButton { get; }
        public BaseWizardPage Page { get; }
    }
    public delegate void WizardCustomizeCommandButtonsEventHandler(object sender, CustomizeCommandButtonsEventArgs e);

    /// <summary>A page of a wizard.</summary>
    public class BaseWizardPage : XtraPanel
    {
        string text = string.Empty;
        bool allowNext = true, allowBack = true, allowCancel = true, allowFinish = true;
        public BaseWizardPage() { Dock = DockStyle.None; }
        public event EventHandler PageInit;
        public event WizardPageValidatingEventHandler PageValidating;
        public event EventHandler PageCommit;
        /// <summary>
        /// This stub never raises PageRollback; in DevExpress, PageRollback is raised when the user
        /// goes back with the Back button.
        /// </summary>
        public event EventHandler PageRollback;
        public override string Text { get => text; set { text = value ?? string.Empty; Owner?.OnPageChanged(this); } }
        public bool AllowNext { get => allowNext; set { allowNext = value; Owner?.OnPageChanged(this); } }
        public bool AllowBack { get => allowBack; set { allowBack = value; Owner?.OnPageChanged(this); } }
        public bool AllowCancel { get => allowCancel; set { allowCancel = value; Owner?.OnPageChanged(this); } }
        public bool AllowFinish { get => allowFinish; set { allowFinish = value; Owner?.OnPageChanged(this); } }
        public WizardControl Owner => Parent as WizardControl;
        internal void RaisePageInit() => PageInit?.Invoke(this, EventArgs.Empty);
        internal bool RaisePageValidating(Direction direction)
        {
            if (PageValidating == null) return true;
            var args = new WizardPageValidatingEventArgs(direction);
            PageValidating(this, args);
            if (!args.Valid && !string.IsNullOrEmpty(args.ErrorText)) MessageBox.Show(args.ErrorText, Text);
            return args.Valid;
        }
        internal void RaisePageCommit() => PageCommit?.Invoke(this, EventArgs.Empty);
    }
    public class WizardPageValidatingEventArgs : EventArgs { public WizardPageValidatingEventArgs(Direction direction) { Direction = direction; } public Direction Direction { get; } public bool Valid { get; set; } = true; public string ErrorText { get; set; } }
    public delegate void WizardPageValidatingEventHandler(object sender, WizardPageValidatingEventArgs e);

    public class WizardPage : BaseWizardPage
    {
        public string DescriptionText { get; set; }
    }
    public class WelcomeWizardPage : BaseWizardPage
    {
        /// <summary>
        /// IntroductionText and ProceedText are only stored here, and the painter draws only the
        /// title; DevExpress shows these texts on the welcome page.
        /// </summary>
        public string IntroductionText { get; set; }
        public string ProceedText { get; set; }
    }
    public class CompletionWizardPage : BaseWizardPage
    {
        public string FinishText { get; set; }
        public string ProceedText { get; set; }
    }

    public class WizardPageCollection : CollectionBase, IEnumerable<BaseWizardPage>
    {
        readonly WizardControl owner;
        internal WizardPageCollection(WizardControl owner) { this.owner = owner; }
        public BaseWizardPage this[int index] => (BaseWizardPage)List[index];
        public int Add(BaseWizardPage page) => List.Contains(page) ? List.IndexOf(page) : List.Add(page);
        /// <summary>Adds the pages, and gives those already in (added as the wizard's controls) the order of the array.</summary>
        public void AddRange(BaseWizardPage[] pages)
        {
            foreach (var p in pages)
            {
                if (List.Contains(p)) { InnerList.Remove(p); InnerList.Add(p); }
                else Add(p);
            }
        }
        public void Insert(int index, BaseWizardPage page) => List.Insert(index, page);
        public void Remove(BaseWizardPage page) { if (List.Contains(page)) List.Remove(page); }
        public bool Contains(BaseWizardPage page) => List.Contains(page);
        public int IndexOf(BaseWizardPage page) => List.IndexOf(page);
        protected override void OnInsertComplete(int index, object value) => owner.OnPageAdded((BaseWizardPage)value);
        protected override void OnRemoveComplete(int index, object value) => owner.OnPageRemoved((BaseWizardPage)value);
        public new IEnumerator<BaseWizardPage> GetEnumerator() => InnerList.Cast<BaseWizardPage>().GetEnumerator();
    }

    public class WizardAppearanceCollection
    {
        public AppearanceObject Page { get; } = new AppearanceObject();
        public AppearanceObject PageTitle { get; } = new AppearanceObject();
        public AppearanceObject ExteriorPage { get; } = new AppearanceObject();
        public AppearanceObject ExteriorPageTitle { get; } = new AppearanceObject();
        public AppearanceObject AeroWizardTitle { get; } = new AppearanceObject();
    }

    /// <summary>A command button and its place, as the wizard's view info lays it out.</summary>
    public class ButtonInfo
    {
        internal ButtonInfo(WizardButton button) { Button = button; }
        public WizardButton Button { get; }
        public Point Location { get => Button.Location; set => Button.Location = value; }
        public Size Size { get => Button.Size; set => Button.Size = value; }
        public bool Visible { get => Button.Visible; set => Button.Visible = value; }
        public Image Image { get => Button.ImageOptions.Image; set => Button.ImageOptions.Image = value; }
        public Rectangle Bounds => new Rectangle(Location, Size);
    }

    /// <summary>The layout of a wizard: where the title, content and buttons go.</summary>
    public class WizardViewInfo
    {
        ButtonInfo prevButtonInfo, nextButtonInfo, cancelButtonInfo, finishButtonInfo;
        public WizardViewInfo(WizardControl wizard) { Wizard = wizard; PaintAppearance = wizard.Appearance; }
        public WizardControl Wizard { get; }
        public WizardAppearanceCollection PaintAppearance { get; }
        public WizardModelBase WizardModel { get; protected set; }
        public object GetOwner() => Wizard;

        internal void AttachButtons(WizardButton prev, WizardButton next, WizardButton cancel, WizardButton finish)
        {
            prevButtonInfo = new ButtonInfo(prev); nextButtonInfo = new ButtonInfo(next); cancelButtonInfo = new ButtonInfo(cancel); finishButtonInfo = new ButtonInfo(finish);
        }
        internal IEnumerable<ButtonInfo> Buttons => new[] { prevButtonInfo, nextButtonInfo, cancelButtonInfo, finishButtonInfo };
        protected virtual WizardModelBase CreateModel() => Wizard.WizardStyle == WizardStyle.WizardAero ? (WizardModelBase)new WizardAeroModel(this) : new Wizard97Model(this);
        internal WizardModelBase Model => WizardModel ?? (WizardModel = CreateModel());

        /// <summary>Places the buttons at the bottom right: Back, Next (or Finish), Cancel.</summary>
        internal void PlaceButtons(Rectangle client)
        {
            var top = client.Bottom - 8 - cancelButtonInfo.Size.Height;
            cancelButtonInfo.Location = new Point(client.Right - 10 - cancelButtonInfo.Size.Width, top);
            nextButtonInfo.Location = new Point(cancelButtonInfo.Location.X - 10 - nextButtonInfo.Size.Width, top);
            finishButtonInfo.Location = nextButtonInfo.Location;
            prevButtonInfo.Location = new Point(nextButtonInfo.Location.X - 6 - prevButtonInfo.Size.Width, top);
        }

        public abstract class WizardModelBase
        {
            protected WizardModelBase(WizardViewInfo viewInfo) { ViewInfo = viewInfo; }
            public WizardViewInfo ViewInfo { get; }
            protected Control Owner => ViewInfo.Wizard;
            public virtual Rectangle GetTitleBarBounds() => new Rectangle(0, 0, Owner.Width, 0);
            public virtual Rectangle GetHeaderTitleBounds() => GetHeaderTitleBounds(ViewInfo.Wizard.SelectedPage);
            public virtual Rectangle GetHeaderTitleBounds(BaseWizardPage page) => new Rectangle(12, GetTitleBarBounds().Bottom + 6, Math.Max(0, Owner.Width - 24), 24);
            public virtual Rectangle GetContentBounds()
            {
                var title = GetHeaderTitleBounds();
                var top = title.Bottom + 8;
                return new Rectangle(12, top, Math.Max(0, Owner.Width - 24), Math.Max(0, Owner.Height - top - 48));
            }
            public virtual Rectangle GetBackButtonBounds() => Rectangle.Empty;
            public virtual void UpdateButtonsLocation() => ViewInfo.PlaceButtons(Owner.ClientRectangle);
        }
        public class WizardAeroModel : WizardModelBase
        {
            public WizardAeroModel(WizardViewInfo viewInfo) : base(viewInfo) { }
            public override Rectangle GetTitleBarBounds() => new Rectangle(0, 0, Owner.Width, 32);
        }
        public class Wizard97Model : WizardModelBase
        {
            public Wizard97Model(WizardViewInfo viewInfo) : base(viewInfo) { }
        }
    }

    public class WizardClientPainterBase
    {
        public WizardClientPainterBase(WizardViewInfo viewInfo) { ViewInfo = viewInfo; }
        public WizardViewInfo ViewInfo { get; }
        public WizardViewInfo.WizardModelBase Model => ViewInfo.Model;
        public virtual void Draw(GraphicsInfoArgs e)
        {
            DrawHeaderTitleText(e);
            DrawDividers(e);
        }
        protected virtual void DrawHeaderTitleText(GraphicsInfoArgs e)
        {
            var page = ViewInfo.Wizard.SelectedPage;
            if (page == null) return;
            var appearance = ViewInfo.PaintAppearance.PageTitle;
            var font = appearance.Options.UseFont ? appearance.Font : new Font(ViewInfo.Wizard.Font.FontFamily, 12f);
            using (var brush = new SolidBrush(appearance.Options.UseForeColor ? appearance.ForeColor : SystemColors.ControlText))
                e.Graphics.DrawString(page.Text, font, brush, Model.GetHeaderTitleBounds(page), appearance.TextOptions.GetStringFormat());
            // The description check has an empty body, so this stub never draws DescriptionText;
            // the DevExpress Wizard97 style shows a page's description under its title in the
            // header.
            if (page is WizardPage wp && !string.IsNullOrEmpty(wp.DescriptionText)) { }
        }
        protected virtual void DrawDividers(GraphicsInfoArgs e)
        {
            var content = Model.GetContentBounds();
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, content.Bottom + 6, ViewInfo.Wizard.Width, content.Bottom + 6);
        }
    }
    public class WizardAeroClientPainter : WizardClientPainterBase { public WizardAeroClientPainter(WizardViewInfo viewInfo) : base(viewInfo) { } }
    public class Wizard97ClientPainter : WizardClientPainterBase { public Wizard97ClientPainter(WizardViewInfo viewInfo) : base(viewInfo) { } }

    public class WizardPainter
    {
        protected virtual WizardClientPainterBase CreateClientPainter(WizardViewInfo viewInfo) => viewInfo.Wizard.WizardStyle == WizardStyle.WizardAero ? (WizardClientPainterBase)new WizardAeroClientPainter(viewInfo) : new Wizard97ClientPainter(viewInfo);
        internal WizardClientPainterBase GetClientPainter(WizardViewInfo viewInfo) => CreateClientPainter(viewInfo);
    }

    /// <summary>A wizard: one page at a time, with Back / Next / Finish / Cancel.</summary>
    public class WizardControl : BaseControl
    {
        readonly WizardButton prevButton = new WizardButton { Text = "< Back" };
        readonly WizardButton nextButton = new WizardButton { Text = "Next >" };
        readonly WizardButton cancelButton = new WizardButton { Text = "Cancel" };
        readonly WizardButton finishButton = new WizardButton { Text = "Finish" };
        string nextText = "Next >";
        BaseWizardPage selected;
        WizardViewInfo viewInfo;
        WizardPainter painter;
        int initLock;

        public WizardControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Pages = new WizardPageCollection(this);
            Size = new Size(400, 300);
            prevButton.Click += (s, e) => OnPrevClick();
            // on the last page Next is Finish
            nextButton.Click += (s, e) => { if (IsLastPage) OnFinishClick(); else OnNextClick(); };
            finishButton.Click += (s, e) => OnFinishClick();
            cancelButton.Click += (s, e) => OnCancelClick();
            Controls.AddRange(new Control[] { prevButton, nextButton, finishButton, cancelButton });
        }

        public event WizardPageChangingEventHandler SelectedPageChanging;
        public event WizardPageChangedEventHandler SelectedPageChanged;
        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;
        /// <summary>
        /// This stub has no Help button, so HelpClick is never raised and HelpVisible and HelpText
        /// change nothing; DevExpress shows a Help button when HelpVisible is true and raises
        /// HelpClick when it is clicked.
        /// </summary>
        public event EventHandler HelpClick;
        public event WizardCustomizeCommandButtonsEventHandler CustomizeCommandButtons;

        public WizardPageCollection Pages { get; }
        public WizardStyle WizardStyle { get; set; }
        public WizardAppearanceCollection Appearance { get; } = new WizardAppearanceCollection();
        public string NextText { get => nextText; set { nextText = value; UpdateButtons(); } }
        public string PreviousText { get => prevButton.Text; set => prevButton.Text = value; }
        public string CancelText { get => cancelButton.Text; set => cancelButton.Text = value; }
        public string FinishText { get => finishButton.Text; set { finishButton.Text = value; UpdateButtons(); } }
        public string HelpText { get; set; }
        public bool HelpVisible { get; set; }
        /// <summary>
        /// Image, HeaderImage, the image options and ImageWidth are only stored, and nothing in
        /// this stub paints them; DevExpress draws the wizard image on welcome and completion pages
        /// and the header image on interior pages.
        /// </summary>
        public Image Image { get; set; }
        public Image HeaderImage { get; set; }
        public ImageOptions HeaderImageOptions { get; } = new ImageOptions();
        public WizardImageOptions ImageOptions { get; } = new WizardImageOptions();
        public int ImageWidth { get; set; }
        public bool ShowHeaderImage { get; set; }
        public int HeaderImageRightPadding { get; set; }
        public bool UseCancelButton { get; set; } = true;
        public bool UseAcceptButton { get; set; } = true;
        public bool AllowPagePadding { get; set; } = true;
        public DefaultBoolean AllowAutoScaling { get; set; }
        public NavigationMode NavigationMode { get; set; }
        public DisabledItemsVisibility DisabledItemsVisibility { get; set; }

        public BaseWizardPage SelectedPage
        {
            get => selected;
            set => GoTo(value, value != null && selected != null && Pages.IndexOf(value) < Pages.IndexOf(selected) ? Direction.Backward : Direction.Forward);
        }
        public int SelectedPageIndex { get => selected == null ? -1 : Pages.IndexOf(selected); set { if (value >= 0 && value < Pages.Count) SelectedPage = Pages[value]; } }

        protected virtual WizardViewInfo CreateViewInfo() => new WizardViewInfo(this);
        protected virtual WizardPainter CreatePainter() => new WizardPainter();
        public WizardViewInfo ViewInfo { get { if (viewInfo == null) { viewInfo = CreateViewInfo(); viewInfo.AttachButtons(prevButton, nextButton, cancelButton, finishButton); } return viewInfo; } }
        WizardPainter Painter => painter ?? (painter = CreatePainter());

        /// <summary>Moves to a page: SelectedPageChanging may cancel; then the page shows and SelectedPageChanged is raised.</summary>
        bool GoTo(BaseWizardPage page, Direction direction)
        {
            if (page == selected) return true;
            var prev = selected;
            var changing = new WizardPageChangingEventArgs(prev, page, direction);
            SelectedPageChanging?.Invoke(this, changing);
            if (changing.Cancel) return false;
            page = changing.Page;
            selected = page;
            foreach (var p in Pages) p.Visible = p == selected;
            page?.RaisePageInit();
            LayoutPages();
            SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(prev, page, direction));
            return true;
        }

        void OnNextClick()
        {
            var args = new WizardCommandButtonClickEventArgs(selected);
            NextClick?.Invoke(this, args);
            if (args.Handled || selected == null || !selected.RaisePageValidating(Direction.Forward)) return;
            selected.RaisePageCommit();
            var index = Pages.IndexOf(selected);
            if (index + 1 < Pages.Count) GoTo(Pages[index + 1], Direction.Forward);
        }
        void OnPrevClick()
        {
            var args = new WizardCommandButtonClickEventArgs(selected);
            PrevClick?.Invoke(this, args);
            if (args.Handled || selected == null) return;
            var index = Pages.IndexOf(selected);
            if (index > 0) GoTo(Pages[index - 1], Direction.Backward);
        }
        void OnFinishClick()
        {
            var args = new CancelEventArgs();
            FinishClick?.Invoke(this, args);
            if (args.Cancel) return;
            var form = FindForm();
            if (form != null && form.Modal) form.DialogResult = DialogResult.OK;
        }
        void OnCancelClick()
        {
            var args = new CancelEventArgs();
            CancelClick?.Invoke(this, args);
            if (args.Cancel) return;
            var form = FindForm();
            if (form != null && form.Modal) form.DialogResult = DialogResult.Cancel;
        }

        /// <summary>Presses a command button as the user would.</summary>
        public void PerformNext() => OnNextClick();
        /// <summary>Moves to the next / previous page as Next / Back do once their handlers let them.</summary>
        public void SetNextPage() { var i = SelectedPageIndex; if (i + 1 < Pages.Count) GoTo(Pages[i + 1], Direction.Forward); }
        public void SetPreviousPage() { var i = SelectedPageIndex; if (i > 0) GoTo(Pages[i - 1], Direction.Backward); }
        public ImageLayout ImageLayout { get; set; }
        public void PerformPrev() => OnPrevClick();
        public void PerformFinish() => OnFinishClick();
        public void PerformCancel() => OnCancelClick();

        internal void OnPageAdded(BaseWizardPage page)
        {
            if (!Controls.Contains(page)) Controls.Add(page);
            page.Visible = false;
            // while the designer initializes the wizard, EndInit selects the first page of the pages' final order
            if (selected == null && initLock == 0) SelectedPage = page;
            LayoutPages();
        }
        internal void OnPageRemoved(BaseWizardPage page) { Controls.Remove(page); if (selected == page) selected = Pages.Cast<BaseWizardPage>().FirstOrDefault(); LayoutPages(); }
        internal void OnPageChanged(BaseWizardPage page) { if (page == selected) { UpdateButtons(); Invalidate(); } }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is BaseWizardPage page && !Pages.Contains(page)) Pages.Add(page);
        }

        bool IsLastPage => selected != null && (Pages.IndexOf(selected) == Pages.Count - 1 || selected is CompletionWizardPage);
        void UpdateButtons()
        {
            var index = selected == null ? -1 : Pages.IndexOf(selected);
            var last = IsLastPage;
            prevButton.Visible = index > 0;
            prevButton.Enabled = selected?.AllowBack ?? false;
            nextButton.Visible = true;
            nextButton.Text = last ? finishButton.Text : nextText;
            nextButton.Enabled = (last ? selected?.AllowFinish : selected?.AllowNext) ?? false;
            finishButton.Visible = false;
            finishButton.Enabled = selected?.AllowFinish ?? false;
            cancelButton.Enabled = selected?.AllowCancel ?? false;
            cancelButton.Visible = UseCancelButton;
        }

        void LayoutPages()
        {
            if (initLock > 0) return;
            var model = ViewInfo.Model;
            var content = model.GetContentBounds();
            foreach (var page in Pages) page.Bounds = content;
            model.UpdateButtonsLocation();
            UpdateButtons();
            var infos = ViewInfo.Buttons.ToArray();
            // The help slot is always null in this stub; DevExpress passes a ButtonInfo for its
            // Help button, as it does for the other buttons.
            CustomizeCommandButtons?.Invoke(this, new CustomizeCommandButtonsEventArgs(infos[0], infos[1], infos[2], infos[3], null, selected));
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            // a button of the view's own (placed by its CustomizeCommandButtons handler) lays out no pages when it changes
            var affected = levent.AffectedComponent;
            if (affected is WizardButton && affected != prevButton && affected != nextButton && affected != cancelButton && affected != finishButton) return;
            LayoutPages();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var cache = new GraphicsCache(e.Graphics)) Painter.GetClientPainter(ViewInfo).Draw(new GraphicsInfoArgs(cache, ClientRectangle));
        }
        public override void BeginInit() { base.BeginInit(); initLock++; }
        public override void EndInit()
        {
            if (initLock > 0) initLock--;
            base.EndInit();
            if (selected == null) selected = Pages.Cast<BaseWizardPage>().FirstOrDefault();
            foreach (var p in Pages) p.Visible = p == selected;
            LayoutPages();
        }
    }
    public enum NavigationMode { Sequential, Stacked }

    /// <summary>The wizard's side image: its width and how it is laid out.</summary>
    public class WizardImageOptions : ImageOptions
    {
        public int ImageWidth { get; set; }
        public ImageLayout Layout { get; set; }
    }
}

namespace DevExpress.Utils.Drawing
{
    public class GraphicsInfoArgs
    {
        public GraphicsInfoArgs(GraphicsCache cache, System.Drawing.Rectangle bounds) { Cache = cache; Bounds = bounds; }
        public GraphicsCache Cache { get; }
        public System.Drawing.Graphics Graphics => Cache.Graphics;
        public System.Drawing.Rectangle Bounds { get; }
    }
}
