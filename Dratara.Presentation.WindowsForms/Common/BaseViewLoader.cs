/*
 * Each Load method resolves a view class once per view interface, caches it, creates an instance,
 * hands it to the presenter and wraps it in a BaseControlContainer form that it shows in its own
 * way. LastLoadedView is the state these methods share. LoadDocument and LoadFloatView set it,
 * LoadDialog sets it while the dialog is open and then puts back the previous one, and
 * BringViewToFront moves it. Together with the active and main windows, it picks the owner of
 * every message box, question and dialog. The wait window keeps its parent in a field between
 * ShowWaitDialog and CloseWaitDialog, so only one wait window is tracked at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Licensing;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.Core.WaitDialog;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// Puts presenters' views on screen: creates the view of a presenter's view interface (the one
    /// class of the loaded assemblies that implements it, preferring the one named after it; only
    /// assemblies that reference the interface's are searched), hands
    /// it to the presenter, and hosts it in a form: a modal dialog, a document of the main window, a
    /// floating or a tool window. It also shows messages, questions, the splash screen and wait
    /// windows. The program's loader decides which views go where.
    /// </summary>
    public abstract class BaseViewLoader : IViewLoader
    {
        /// <summary>
        /// The cache is static and shared by every loader instance, hence the lock. It also stores
        /// null for an interface with no implementing class, so later requests throw at once
        /// without scanning the assemblies again.
        /// </summary>
        private static readonly Dictionary<Type, Type> ViewClasses = new Dictionary<Type, Type>();

        /// <summary>
        /// Set by ShowWaitDialog and read by CloseWaitDialog, so that the wait window is closed
        /// over the same form it was shown over.
        /// </summary>
        private Form _waitDialogParent;

        /// <summary>The main window of the program, once it is shown.</summary>
        protected Form MainForm { get; set; }

        /// <summary>The window of the view shown or activated last.</summary>
        protected Form LastLoadedView { get; set; }

        #region Views

        /// <summary>A new view implementing the view interface.</summary>
        protected virtual IBaseView CreateView(Type viewType)
        {
            Type viewClass;
            lock (ViewClasses)
            {
                if (!ViewClasses.TryGetValue(viewType, out viewClass))
                {
                    // A view class can only come from the interface's own assembly or from one
                    // that references it by simple name, which keeps unrelated assemblies out of
                    // the scan.
                    var interfaceAssembly = viewType.Assembly.GetName().Name;
                    var candidates = AppDomain.CurrentDomain.GetAssemblies()
                        .Where(a => a == viewType.Assembly || a.GetReferencedAssemblies().Any(r => r.Name == interfaceAssembly))
                        .SelectMany(LoadableTypes)
                        .Where(t => IsViewClassOf(t, viewType))
                        .ToList();
                    viewClass = candidates.FirstOrDefault(t => "I" + t.Name == viewType.Name) ?? candidates.FirstOrDefault();
                    ViewClasses[viewType] = viewClass;
                }
            }
            if (viewClass == null)
            {
                throw new NotSupportedException("No view implements " + viewType.FullName + ".");
            }
            return (IBaseView)Activator.CreateInstance(viewClass);
        }

        private static bool IsViewClassOf(Type type, Type viewType)
        {
            try
            {
                // A candidate must be a concrete class that implements the interface, is a
                // Control, and has a parameterless constructor, because Activator.CreateInstance
                // below needs one.
                return type.IsClass && !type.IsAbstract && viewType.IsAssignableFrom(type) && typeof(Control).IsAssignableFrom(type)
                       && type.GetConstructor(Type.EmptyTypes) != null;
            }
            catch (TypeLoadException)
            {
                // Inspecting a type whose dependencies fail to load can throw. Such a type is
                // treated as no match, so the scan can go on.
                return false;
            }
        }

        private static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                // When only some types of an assembly can load, the exception carries the loadable
                // ones, with nulls in place of the rest. Those nulls are dropped here.
                return e.Types.Where(t => t != null);
            }
        }

        /// <summary>Creates the presenter's view, attaches it and puts it in a form of its own.</summary>
        protected BaseControlContainer CreateViewForm(IBaseViewPresenter viewPresenter)
        {
            var view = CreateView(viewPresenter.ViewType);
            // A caption the view already has is kept. Only an empty caption is filled from the
            // presenter.
            if (view is BaseView baseView && string.IsNullOrEmpty(baseView.Caption))
            {
                baseView.Caption = viewPresenter.Caption;
            }
            // The presenter receives its view before the view is put in its form.
            viewPresenter.View = view;
            return new BaseControlContainer((UserControl)view);
        }

        /// <summary>The caption of a view: the presenter's, else the key.</summary>
        protected string GetViewCaption(string key, IBaseViewPresenter viewPresenter)
        {
            // A null presenter or an empty caption falls back to the key.
            return string.IsNullOrEmpty(viewPresenter?.Caption) ? key : viewPresenter.Caption;
        }

        /// <summary>What an open view of that key is known by: the key and the presenter's parameters.</summary>
        protected string GetViewIdentifier(string key, IBaseViewPresenter viewPresenter)
        {
            // For example, key "Doors" with parameters "5" gives "Doors5". With a null presenter
            // the identifier is the key alone.
            return key + viewPresenter?.ViewRunParameters;
        }

        public virtual void LoadDocument(IBaseViewPresenter viewPresenter)
        {
            var form = CreateViewForm(viewPresenter);
            // In an MDI main window the view becomes a child document; otherwise it is a separate
            // window owned by the main window, or one without an owner before the main window
            // exists.
            if (MainForm != null && MainForm.IsMdiContainer)
            {
                form.MdiParent = MainForm;
                form.Show();
            }
            else
            {
                form.Show(MainForm);
            }
            LastLoadedView = form;
        }

        /// <summary>Shows the view as a modal dialog and returns when it was closed.</summary>
        public virtual void LoadDialog(IBaseViewPresenter viewPresenter)
        {
            // The owner is picked before the dialog is created, so the dialog can never be chosen
            // as its own owner.
            var owner = MessageOwner;
            var previous = LastLoadedView;
            using (var form = CreateViewForm(viewPresenter))
            {
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                // Without an owner the dialog is centred on the screen instead of over its parent.
                form.StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
                // While the dialog is open it owns any messages shown from it. After ShowDialog
                // returns, the window that was current before is restored.
                LastLoadedView = form;
                form.ShowDialog(owner);
            }
            LastLoadedView = previous;
        }

        public virtual void LoadFloatView(IBaseViewPresenter viewPresenter)
        {
            var form = CreateViewForm(viewPresenter);
            form.Show(MainForm);
            LastLoadedView = form;
        }

        public virtual void LoadToolView(IBaseViewPresenter viewPresenter)
        {
            // A tool window does not become LastLoadedView, so messages keep the owner they had
            // before it opened.
            var form = CreateViewForm(viewPresenter);
            form.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            form.ShowInTaskbar = false;
            form.Show(MainForm);
        }

        /// <summary>Closes the window of the presenter's view.</summary>
        public virtual void CloseView(IBaseViewPresenter viewPresenter)
        {
            (viewPresenter.View as Control)?.FindForm()?.Close();
        }

        public virtual void BringViewToFront(IBaseViewPresenter viewPresenter)
        {
            // The view is found through its hosting form. A view that is not a Control, or one not
            // placed in a form, is ignored.
            var form = (viewPresenter.View as Control)?.FindForm();
            if (form == null)
            {
                return;
            }
            form.BringToFront();
            form.Activate();
            LastLoadedView = form;
        }

        public void LockLastLoadedView()
        {
            // A closed and disposed window is left alone, so locking after it closes has no
            // effect.
            if (LastLoadedView != null && !LastLoadedView.IsDisposed)
            {
                LastLoadedView.Enabled = false;
            }
        }

        public void UnlockLastLoadedView()
        {
            if (LastLoadedView != null && !LastLoadedView.IsDisposed)
            {
                LastLoadedView.Enabled = true;
            }
        }

        #endregion

        #region Messages

        /// <summary>
        /// The window a message or dialog is shown over: the active one, else the one shown last, else the main window;
        /// a window closed since (a document the operator closed, a dialog gone) is passed over.
        /// </summary>
        private Form MessageOwner
        {
            // Form.ActiveForm is null when none of the program's windows has focus, so the
            // fallbacks matter then. With all three missing the owner is null and the box has no
            // owner.
            get { return new[] { Form.ActiveForm, LastLoadedView, MainForm }.FirstOrDefault(form => form != null && !form.IsDisposed); }
        }

        public virtual bool QueryConfirmation(string message, string caption)
        {
            return XtraMessageBox.Show(MessageOwner, message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public virtual ConfirmationCheckableDialogResult QueryConfirmationCheckable(string message, string caption, string checkBoxText, bool isChecked = false)
        {
            var checkedBoxes = new bool[1];
            switch (ShowCheckableQuestion(caption, message, checkedBoxes, new DoublyCheckableMessageBoxSettings.CheckBoxSettings(checkBoxText, isChecked, true)))
            {
                case DialogResult.Yes:
                    return checkedBoxes[0] ? ConfirmationCheckableDialogResult.Interchange : ConfirmationCheckableDialogResult.No;
                default:
                    return ConfirmationCheckableDialogResult.Cancel;
            }
        }

        /// <summary>
        /// OK with the box ticked gives Yes and OK with it clear gives No. The Cancel button
        /// (Abort) gives Cancel, and closing the window (DialogResult.Cancel) falls to the default,
        /// Closed.
        /// </summary>
        public virtual ConfirmationCheckableDialogResult QueryConfirmationCheckable(string messageText, string caption, string checkBoxText, bool isCheckBoxChecked, bool isCheckBoxEnabled)
        {
            var checkedBoxes = new bool[1];
            switch (ShowCheckableQuestion(caption, messageText, checkedBoxes, new DoublyCheckableMessageBoxSettings.CheckBoxSettings(checkBoxText, isCheckBoxChecked, isCheckBoxEnabled)))
            {
                case DialogResult.Yes:
                    return checkedBoxes[0] ? ConfirmationCheckableDialogResult.Yes : ConfirmationCheckableDialogResult.No;
                case DialogResult.Abort:
                    return ConfirmationCheckableDialogResult.Cancel;
                default:
                    return ConfirmationCheckableDialogResult.Closed;
            }
        }

        public virtual DoublyCheckableMessageBoxResultObject QueryConfirmationDoublyCheckable(DoublyCheckableMessageBoxSettings settings)
        {
            // Any answer but OK, including Cancel and closing the window, counts as No. The two
            // box states are reported either way.
            var checkedBoxes = new bool[2];
            var answer = ShowCheckableQuestion(settings.Caption, settings.Message, checkedBoxes, settings.CheckBox1, settings.CheckBox2);
            return new DoublyCheckableMessageBoxResultObject(answer == DialogResult.Yes ? YesNoDialogResult.Yes : YesNoDialogResult.No,
                checkedBoxes[0], checkedBoxes[1]);
        }

        /// <summary>
        /// A question with OK (answers Yes) and Cancel (answers Abort) buttons and a check box per
        /// setting; the boxes' states when it closes go into checkedBoxes. Closing the window answers
        /// Cancel.
        /// </summary>
        protected virtual DialogResult ShowCheckableQuestion(string caption, string message, bool[] checkedBoxes,
            params DoublyCheckableMessageBoxSettings.CheckBoxSettings[] checkBoxes)
        {
            // The form sizes itself to its contents. Label text wider than 400 pixels wraps onto
            // further lines.
            using (var form = new Form { Text = caption ?? string.Empty, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false,
                       MaximizeBox = false, StartPosition = FormStartPosition.CenterParent, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink })
            {
                var panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(12) };
                panel.Controls.Add(new Label { Text = message ?? string.Empty, AutoSize = true, MaximumSize = new System.Drawing.Size(400, 0) });
                var boxes = checkBoxes.Select(b => new CheckBox { Text = b.Text, Checked = b.IsChecked, Enabled = b.IsEnabled, AutoSize = true }).ToArray();
                panel.Controls.AddRange(boxes);
                var buttons = new FlowLayoutPanel { AutoSize = true };
                var yes = new Button { Text = "OK", DialogResult = DialogResult.Yes };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Abort };
                buttons.Controls.AddRange(new Control[] { yes, cancel });
                panel.Controls.Add(buttons);
                form.Controls.Add(panel);
                // Enter presses OK.
                form.AcceptButton = yes;
                // checkedBoxes must hold at least one slot per check box. The states are read
                // after the dialog closes but before the using block disposes the form.
                var answer = form.ShowDialog(MessageOwner);
                for (var i = 0; i < boxes.Length; i++)
                    checkedBoxes[i] = boxes[i].Checked;
                return answer;
            }
        }

        public virtual void ShowError(string message, string caption = null)
        {
            // A null caption becomes an empty string, as in ShowWarning and ShowInfo below.
            XtraMessageBox.Show(MessageOwner, message, caption ?? string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public virtual void ShowWarning(string message, string caption = null)
        {
            XtraMessageBox.Show(MessageOwner, message, caption ?? string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public virtual void ShowInfo(string message, string caption = null)
        {
            XtraMessageBox.Show(MessageOwner, message, caption ?? string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region Splash screen and wait windows

        /// <summary>Shows the splash screen of the licence's edition.</summary>
        public abstract void ShowSplashScreen(LicenseInfo licenseInfo);

        public virtual void CloseSplashScreen()
        {
            SplashScreenManager.CloseForm(false);
        }

        public virtual void SetSplashScreenInfoText(string text)
        {
        }

        public virtual void SetSplashScreenProductVersion(string productVersion)
        {
        }

        public virtual void SetSplashScreenRegisteredForInfo(string registeredFor)
        {
        }

        public virtual void SetSplashScreenProductInfo(string productInfo)
        {
        }

        public virtual void SetSplashScreenRelaseVersion(string configurationFormatVersion)
        {
        }

        public virtual void ShowWaitDialog(IBaseView ownerView, string message, string caption, bool useFadeIn = false)
        {
            // An earlier wait window is closed first, since its parent would otherwise be lost
            // when the field is overwritten.
            CloseWaitDialog();
            // The wait window is shown over the form hosting the owner view, or over the main
            // window when there is no owner view or it has no form.
            _waitDialogParent = (ownerView as Control)?.FindForm() ?? MainForm;
            WaitSplashScreen.Show(_waitDialogParent, message, caption, useFadeIn);
        }

        public virtual void CloseWaitDialog()
        {
            WaitSplashScreen.Close(_waitDialogParent);
            // Clearing the field makes a second call close against a null parent.
            _waitDialogParent = null;
        }

        #endregion

        /// <summary>Switches the program to the skin of that name.</summary>
        public virtual void SetCurrentSkin(string skinName)
        {
            // A null or empty name leaves the current skin unchanged.
            if (!string.IsNullOrEmpty(skinName))
            {
                UserLookAndFeel.Default.SetSkinStyle(skinName);
            }
        }
    }
}
