using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Dratara.Application.Commands;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.Core.Components;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// Base of every view: a user control that tells its events handler (its presenter) what happens
    /// on it, takes the states of its commands, and shows validation errors in its error label and
    /// next to the controls they concern. The form that hosts it (<see cref="BaseControlContainer"/>)
    /// raises its life events: loading, loaded, activated, closing, closed.
    /// </summary>
    public class BaseView : XtraUserControl, IBaseView, IBaseViewEvents, ICommandSource
    {
        protected ControlIdExtender controlIdExtender;
        protected LabelControl lblError;
        // Public: the designers of derived views initialize it through a cast to their base view.
        public DXErrorProvider errorProvider;

        private int _parentHeight;
        private int _parentWidth;

        public BaseView()
        {
            controlIdExtender = new ControlIdExtender();
            errorProvider = new DXErrorProvider(this);
            lblError = new LabelControl
            {
                Name = "lblError",
                Dock = DockStyle.Top,
                AutoSizeMode = LabelAutoSizeMode.None,
                Height = 20,
                Visible = false
            };
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            Controls.Add(lblError);
        }

        #region IBaseView

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IBaseViewEvents EventsHandler { get; set; }

        #endregion

        /// <summary>What the view loader knows the view by (its kind and run parameters).</summary>
        [Browsable(false)]
        public object Identifier { get; set; }

        /// <summary>The caption of the window, tab or panel that shows the view.</summary>
        public string Caption { get; set; }

        public Image Image { get; set; }

        public SvgImage SvgImage { get; set; }

        /// <summary>True when the view wants to be on screen and laid out before its data is filled.</summary>
        public virtual bool DoFullLoadBeforeFillData
        {
            get { return false; }
        }

        /// <summary>The form that hosts the view, or null while it is not hosted.</summary>
        [Browsable(false)]
        public BaseControlContainer BaseControlContainer
        {
            get { return FindForm() as BaseControlContainer; }
        }

        /// <summary>The height inside the window that hosts the view (the size it is opened with).</summary>
        public int ParentHeight
        {
            get { return BaseControlContainer?.ClientSize.Height ?? _parentHeight; }
            set
            {
                _parentHeight = value;
                var container = BaseControlContainer;
                if (container != null && value > 0)
                {
                    container.ClientSize = new Size(container.ClientSize.Width, value);
                }
            }
        }

        /// <summary>The width inside the window that hosts the view (the size it is opened with).</summary>
        public int ParentWidth
        {
            get { return BaseControlContainer?.ClientSize.Width ?? _parentWidth; }
            set
            {
                _parentWidth = value;
                var container = BaseControlContainer;
                if (container != null && value > 0)
                {
                    container.ClientSize = new Size(value, container.ClientSize.Height);
                }
            }
        }

        protected ISystemImageService SystemImageService
        {
            get { return ViewServicesCache.SystemImageService; }
        }

        protected ISystemColorService SystemColorService
        {
            get { return ViewServicesCache.SystemColorService; }
        }

        #region Commands

        /// <summary>Takes the state of a command that the view shows; the base view shows none.</summary>
        public virtual void SetCommandState(ICommand command, CommandState commandState)
        {
        }

        protected bool IsEnabled(CommandState commandState)
        {
            return commandState == CommandState.Enabled;
        }

        /// <summary>A hidden command's items are not shown; a disabled one's are shown greyed.</summary>
        protected virtual BarItemVisibility IsVisible(CommandState commandState)
        {
            return commandState == CommandState.Hidden ? BarItemVisibility.Never : BarItemVisibility.Always;
        }

        /// <summary>Enables or disables the control known by the identifier.</summary>
        public virtual void SetControlEnabled(string controlId, bool enabled)
        {
            var control = controlIdExtender.FindControl(this, controlId);
            if (control != null)
            {
                control.Enabled = enabled;
            }
        }

        /// <summary>Shows or hides the control known by the identifier.</summary>
        public virtual void SetControlVisible(string controlId, bool visible)
        {
            var control = controlIdExtender.FindControl(this, controlId);
            if (control != null)
            {
                control.Visible = visible;
            }
        }

        #endregion

        #region Errors

        /// <summary>
        /// Shows the errors of a validation in the error label, and each one next to the control
        /// of its property (a control is of a property when its name, less its lower-case prefix,
        /// or its tag is the property's name); with a single control, that control takes them all.
        /// </summary>
        public void ShowErrors(ValidationResult validationResult, params Control[] controls)
        {
            ClearErrors();
            if (validationResult == null)
            {
                return;
            }
            var errors = validationResult.Where(i => i.ValidationInfoType == ValidationInfoType.Error).ToList();
            foreach (var error in errors)
            {
                var control = controls.FirstOrDefault(c => c != null && IsControlOfProperty(c, error.PropertyName))
                    ?? (controls.Length == 1 ? controls[0] : null);
                if (control != null)
                {
                    var shown = errorProvider.GetError(control);
                    errorProvider.SetError(control, string.IsNullOrEmpty(shown) ? error.Message : shown + Environment.NewLine + error.Message);
                }
            }
            ShowError(string.Join(Environment.NewLine, errors.Select(e => e.Message)));
        }

        /// <summary>Shows one error about the property: at its control among the given ones and in the error label.</summary>
        public void ShowErrors(string message, string propertyName, params Control[] controls)
        {
            var result = new ValidationResult();
            result.Add(new ValidationInfo { PropertyName = propertyName, Message = message, ValidationInfoType = ValidationInfoType.Error });
            ShowErrors(result, controls);
        }

        /// <summary>Shows the message in the error label (an empty one hides it).</summary>
        public virtual void ShowError(string message)
        {
            lblError.Text = message ?? string.Empty;
            lblError.Height = Math.Max(20, TextRenderer.MeasureText(lblError.Text, lblError.Font).Height + 4);
            lblError.Visible = !string.IsNullOrEmpty(message);
        }

        /// <summary>Hides the error label.</summary>
        public virtual void HideError()
        {
            lblError.Visible = false;
        }

        /// <summary>Whether a red border is drawn round the view (beside an error it shows).</summary>
        protected bool ShowErrorBorder { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ShowErrorBorder)
            {
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.Red, ButtonBorderStyle.Solid);
            }
        }

        public void ClearErrors()
        {
            errorProvider.ClearErrors();
            lblError.Text = string.Empty;
            lblError.Visible = false;
        }

        private static bool IsControlOfProperty(Control control, string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName))
            {
                return false;
            }
            if (control.Tag is string tag && tag == propertyName)
            {
                return true;
            }
            var name = control.Name ?? string.Empty;
            var prefixLength = 0;
            while (prefixLength < name.Length && char.IsLower(name[prefixLength]))
            {
                prefixLength++;
            }
            return string.Equals(name.Substring(prefixLength), propertyName, StringComparison.OrdinalIgnoreCase);
        }

        #endregion

        /// <summary>Shows the picture on each of the items (a toolbar button and its popup menu item, say).</summary>
        protected void SetSvgImage(ImageOptions[] imageOptions, SvgImage svgImage)
        {
            foreach (var options in imageOptions)
            {
                options.SvgImage = svgImage;
            }
        }

        protected void SetSvgImage(ImageOptions first, ImageOptions second, SvgImage svgImage)
        {
            SetSvgImage(new[] { first, second }, svgImage);
        }

        /// <summary>Called by members that a derived view must implement and did not.</summary>
        protected void ThrowImplementationRequiredInView()
        {
            throw new NotImplementedException(GetType().Name + ": the view does not implement this member.");
        }

        /// <summary>A control that fills the view comes to the front, so the docked bars keep their places.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control.Dock == DockStyle.Fill)
            {
                e.Control.BringToFront();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            foreach (var control in Controls.Cast<Control>().Where(c => c.Dock == DockStyle.Fill).ToList())
            {
                control.BringToFront();
            }
            base.OnLoad(e);
            if (!DesignMode)
            {
                OnViewLoad();
            }
        }

        /// <summary>The control is created and about to be shown: the view finishes setting itself up.</summary>
        protected virtual void OnViewLoad()
        {
            SetActiveControl();
        }

        /// <summary>Chooses the control that has the focus when the view opens.</summary>
        protected virtual void SetActiveControl()
        {
        }

        /// <summary>Empties the view's editors; a derived view knows them.</summary>
        public virtual void ClearControls()
        {
        }

        /// <summary>The opacity of the window that hosts the view, in percent.</summary>
        public void SetOpacity(int opacity)
        {
            var form = FindForm();
            if (form != null)
            {
                form.Opacity = opacity / 100.0;
            }
        }

        /// <summary>Whether the view's window is handed to the opacity mediator (a view that stays opaque says no).</summary>
        public virtual bool PushToOpacityMediator => true;

        /// <summary>Lets go of what the view holds; the host calls it when the view was closed.</summary>
        public virtual void DisposeView()
        {
        }

        #region IBaseViewEvents

        public virtual void OnLoading()
        {
            EventsHandler?.OnLoading();
        }

        public virtual void OnLoaded()
        {
            EventsHandler?.OnLoaded();
        }

        public virtual void OnActivated()
        {
            EventsHandler?.OnActivated();
        }

        public virtual void OnDeactive()
        {
            EventsHandler?.OnDeactive();
        }

        /// <summary>Asks the presenter whether the view may close; without one it may.</summary>
        public virtual bool OnClosing()
        {
            return EventsHandler?.OnClosing() ?? true;
        }

        public virtual void OnClosed()
        {
            EventsHandler?.OnClosed();
        }

        public virtual void OnHelpCommand()
        {
            EventsHandler?.OnHelpCommand();
        }

        /// <summary>Opens the help file, as the main window does; without a file there is nothing to show.</summary>
        public virtual void ShowContextHelp(string contextId, string filePath = null)
        {
            if (!string.IsNullOrEmpty(filePath))
            {
                System.Diagnostics.Process.Start(filePath);
            }
        }

        #endregion
    }
}
