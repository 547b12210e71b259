using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Views.Core;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// The form that puts a view on screen (as a document, a dialog or a floating window) and raises
    /// the view's life events: loading when the form loads, loaded when it is shown, activated and
    /// deactivated with it, closing (which may refuse) and closed.
    /// </summary>
    public class BaseControlContainer : XtraForm
    {
        private readonly IBaseViewEvents _viewEvents;

        public BaseControlContainer(UserControl control, bool showControlInGroup = false)
        {
            HostedControl = control;
            _viewEvents = control as IBaseViewEvents;
            var view = control as BaseView;
            var parentWidth = view?.ParentWidth ?? 0;
            var parentHeight = view?.ParentHeight ?? 0;

            SuspendLayout();
            Text = view?.Caption ?? control?.Text;
            StartPosition = FormStartPosition.CenterParent;
            if (control != null)
            {
                ClientSize = control.Size;
                control.Dock = DockStyle.Fill;
                if (showControlInGroup)
                {
                    var group = new GroupControl { Text = Text, Dock = DockStyle.Fill };
                    group.Controls.Add(control);
                    Controls.Add(group);
                }
                else
                {
                    Controls.Add(control);
                }
            }
            // the view's designer gives it its own size: the room the form keeps inside its borders
            if (parentWidth > 0 || parentHeight > 0)
            {
                ClientSize = new Size(parentWidth > 0 ? parentWidth : ClientSize.Width, parentHeight > 0 ? parentHeight : ClientSize.Height);
            }
            if (view != null)
            {
                if (view.Image is Bitmap bitmap)
                {
                    Icon = Icon.FromHandle(bitmap.GetHicon());
                }
            }
            ResumeLayout(false);
        }

        /// <summary>The view (or control) the form shows.</summary>
        public UserControl HostedControl { get; }

        public new void CenterToParent()
        {
            base.CenterToParent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            _viewEvents?.OnLoading();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (_viewEvents == null)
            {
                return;
            }
            if ((HostedControl as BaseView)?.DoFullLoadBeforeFillData == true)
            {
                BeginInvoke(new Action(_viewEvents.OnLoaded));
            }
            else
            {
                _viewEvents.OnLoaded();
            }
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            _viewEvents?.OnActivated();
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            _viewEvents?.OnDeactive();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (!e.Cancel && _viewEvents != null && !_viewEvents.OnClosing())
            {
                e.Cancel = true;
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            _viewEvents?.OnClosed();
            (HostedControl as BaseView)?.DisposeView();
        }
    }
}
