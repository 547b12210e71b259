// Stand-in for DevExpress.XtraSplashScreen and DevExpress.XtraWaitForm (control suite 22.2): the splash
// screen manager shows a splash form or a wait form (on the calling thread, here), passes commands to it
// and closes it; overlay forms are not drawn.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraSplashScreen
{
    public enum SplashFormStartPosition { Default, Manual }
    public enum ParentFormState { Locked, Unlocked }

    /// <summary>A splash form; ProcessCommand receives the commands sent through the manager.</summary>
    public class SplashScreen : XtraForm
    {
        public SplashScreen() { FormBorderStyle = FormBorderStyle.None; StartPosition = FormStartPosition.CenterScreen; ShowInTaskbar = false; }
        public ShowMode ShowMode { get; set; }
        public bool AllowControlsInImageMode { get; set; }
        public DevExpress.Utils.ImageOptions SplashImageOptions { get; } = new DevExpress.Utils.ImageOptions();
        /// <summary>In image mode the splash image is the form's background (and its size).</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var image = SplashImageOptions.Image;
            if (ShowMode == ShowMode.Image && image != null) { BackgroundImage = image; ClientSize = image.Size; if (!AllowControlsInImageMode) foreach (Control c in Controls) c.Visible = false; }
        }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    /// <summary>A wait form with a caption and a description.</summary>
    public class WaitForm : SplashScreen
    {
        public virtual void SetCaption(string caption) { }
        public virtual void SetDescription(string description) { }
    }

    public enum FluentSplashScreenCommand { SetOptions }
    public class FluentSplashScreen : SplashScreen
    {
        public FluentSplashScreenOptions Options { get; } = new FluentSplashScreenOptions();
        /// <summary>SetOptions takes the texts an options object gives and shows them.</summary>
        public override void ProcessCommand(Enum cmd, object arg)
        {
            if (cmd is FluentSplashScreenCommand c && c == FluentSplashScreenCommand.SetOptions && arg is FluentSplashScreenOptions o)
            {
                if (!string.IsNullOrEmpty(o.Title)) Options.Title = o.Title;
                if (!string.IsNullOrEmpty(o.Subtitle)) Options.Subtitle = o.Subtitle;
                if (!string.IsNullOrEmpty(o.LeftFooter)) Options.LeftFooter = o.LeftFooter;
                if (!string.IsNullOrEmpty(o.RightFooter)) Options.RightFooter = o.RightFooter;
                Invalidate();
            }
            base.ProcessCommand(cmd, arg);
        }
    }

    public interface IOverlaySplashScreenHandle : IDisposable { void Close(); }
    sealed class OverlayHandle : IOverlaySplashScreenHandle { public void Close() { } public void Dispose() { } }
    /// <summary>How an overlay form looks; the stand-in overlay keeps the options and draws nothing.</summary>
    public class OverlayWindowOptions
    {
        public OverlayWindowOptions() { }
        public OverlayWindowOptions(bool fadeIn = false, bool fadeOut = false, Color? backColor = null, Color? foreColor = null, double? opacity = null, Image image = null, object customPainter = null, object waitAnimationType = null, object animationLayout = null, int? startupDelay = null, Size? imageSize = null)
        { FadeIn = fadeIn; FadeOut = fadeOut; BackColor = backColor; ForeColor = foreColor; Opacity = opacity; Image = image; StartupDelay = startupDelay; ImageSize = imageSize; }
        public bool FadeIn { get; set; }
        public bool FadeOut { get; set; }
        public Color? BackColor { get; set; }
        public Color? ForeColor { get; set; }
        public double? Opacity { get; set; }
        public Image Image { get; set; }
        public int? StartupDelay { get; set; }
        public Size? ImageSize { get; set; }
    }

    /// <summary>Shows and closes splash and wait forms; Default is the manager of the form that is shown.</summary>
    public class SplashScreenManager : Component
    {
        static SplashScreenManager defaultManager;
        Form form;
        readonly Type formType;

        public SplashScreenManager() { }
        public SplashScreenManager(IContainer container) : this() { container?.Add(this); }
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) : this() { ParentForm = parentForm; formType = splashFormType; }
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool allowGlowEffect) : this(parentForm, splashFormType, useFadeIn, useFadeOut) { }

        public static SplashScreenManager Default { get => defaultManager; private set => defaultManager = value; }
        public Form ParentForm { get; set; }
        public bool IsSplashFormVisible => form != null && !form.IsDisposed && form.Visible;
        public static bool FormInPendingState => false;
        public SplashFormStartPosition SplashFormStartPosition { get; set; }
        public Point SplashFormLocation { get; set; }
        public int ClosingDelay { get; set; }

        public static void ShowForm(Type type) => ShowForm(null, type, false, false, false);
        public static void ShowForm(Type type, bool useFadeIn, bool useFadeOut) => ShowForm(null, type, useFadeIn, useFadeOut, false);
        public static void ShowForm(Form parentForm, Type type) => ShowForm(parentForm, type, false, false, false);
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut) => ShowForm(parentForm, type, useFadeIn, useFadeOut, false);
        /// <summary>
        /// Unlike DevExpress, which shows splash forms on a separate thread and fades them in and
        /// out when asked, this stub ignores useFadeIn and useFadeOut and creates and shows the
        /// form on the calling thread.
        /// </summary>
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (Default != null && Default.IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("Splash form has already been displayed.");
                return;
            }
            var manager = new SplashScreenManager(parentForm, type, useFadeIn, useFadeOut);
            manager.ShowWaitForm();
            Default = manager;
        }
        public static void ShowDefaultWaitForm() => ShowForm(typeof(DevExpress.XtraWaitForm.DemoWaitForm));
        public static void ShowDefaultWaitForm(string caption, string description) { ShowDefaultWaitForm(); Default?.SetWaitFormCaption(caption); Default?.SetWaitFormDescription(description); }
        public static void CloseForm() => CloseForm(false);
        public static void CloseForm(bool throwExceptionIfAlreadyClosed) { if (Default == null) { if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash form is not displayed."); return; } Default.CloseWaitForm(); Default = null; }
        /// <summary>
        /// In this stub, closingDelay, parentForm and waitForSplashFormClose are ignored and the
        /// form closes at once, whereas DevExpress waits closingDelay milliseconds before closing
        /// the form.
        /// </summary>
        public static void CloseForm(bool throwExceptionIfAlreadyClosed, int closingDelay, Form parentForm) => CloseForm(throwExceptionIfAlreadyClosed);
        public static void CloseForm(bool throwExceptionIfAlreadyClosed, int closingDelay, Form parentForm, bool waitForSplashFormClose) => CloseForm(throwExceptionIfAlreadyClosed);
        /// <summary>
        /// This stub draws nothing and returns a handle whose Close does nothing, whereas
        /// DevExpress covers the owner control with an overlay and a wait indicator until the
        /// handle is closed.
        /// </summary>
        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner) => new OverlayHandle();
        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner, OverlayWindowOptions options) => new OverlayHandle();
        public static void CloseOverlayForm(IOverlaySplashScreenHandle handle) => handle?.Close();

        /// <summary>Shows the form of this manager's type (a splash screen or a wait form).</summary>
        public void ShowWaitForm()
        {
            if (IsSplashFormVisible) return;
            form = (Form)Activator.CreateInstance(formType ?? typeof(DevExpress.XtraWaitForm.DemoWaitForm));
            if (form.StartPosition == FormStartPosition.Manual && !SplashFormLocation.IsEmpty) form.Location = SplashFormLocation;
            form.Show(ParentForm);
            form.Refresh();
            Application.DoEvents();
        }
        public void CloseWaitForm() { if (form != null && !form.IsDisposed) form.Close(); form = null; }
        public void SetWaitFormCaption(string caption) { (form as WaitForm)?.SetCaption(caption); Application.DoEvents(); }
        public void SetWaitFormDescription(string description) { (form as WaitForm)?.SetDescription(description); Application.DoEvents(); }

        /// <summary>Passes a command to the shown form's ProcessCommand.</summary>
        public void SendCommand(Enum cmd, object arg)
        {
            if (form is SplashScreen splash && !splash.IsDisposed) { splash.ProcessCommand(cmd, arg); splash.Refresh(); Application.DoEvents(); }
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    using DevExpress.XtraSplashScreen;

    /// <summary>A panel with a spinner-like progress bar, a caption and a description.</summary>
    public class ProgressPanel : PanelControl
    {
        readonly Label caption = new Label { AutoSize = true, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        readonly Label description = new Label { AutoSize = true };
        public ProgressPanel()
        {
            var bar = new ProgressBar { Style = ProgressBarStyle.Marquee, Width = 32, Height = 12, Location = new Point(4, 14) };
            caption.Location = new Point(44, 4); description.Location = new Point(44, 22);
            Controls.AddRange(new Control[] { bar, caption, description });
            BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }
        public string Caption { get => caption.Text; set => caption.Text = value; }
        public string Description { get => description.Text; set => description.Text = value; }
        public bool ShowCaption { get => caption.Visible; set => caption.Visible = value; }
        public bool ShowDescription { get => description.Visible; set => description.Visible = value; }
        public DevExpress.Utils.AppearanceObject AppearanceCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceDescription { get; } = new DevExpress.Utils.AppearanceObject();
        public int AnimationToTextDistance { get; set; }
        public int ImageHorzOffset { get; set; }
        public int LineAnimationElementHeight { get; set; }
        public WaitAnimationType WaitAnimationType { get; set; }
        public DevExpress.Utils.HorzAlignment ContentAlignment { get; set; }
    }
    public enum WaitAnimationType { Default, Image, Line, Ring }

    public class DemoWaitForm : WaitForm
    {
        readonly ProgressPanel panel = new ProgressPanel { Dock = DockStyle.Fill, Caption = "Please Wait", Description = "Loading ..." };
        public DemoWaitForm() { Size = new Size(246, 73); Controls.Add(panel); }
        public override void SetCaption(string caption) => panel.Caption = caption;
        public override void SetDescription(string description) => panel.Description = description;
    }
}
