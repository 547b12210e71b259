using System;
using System.Windows.Forms;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// Runs an action on the thread of a control: at once when the caller is on that thread (or the
    /// control has no window yet), else through the control's message loop.
    /// </summary>
    public class Invoker
    {
        private readonly Control _control;

        public Invoker(Control control)
        {
            _control = control;
        }

        /// <summary>Runs the action on the control's thread and waits for it.</summary>
        public void InvokeOrRun(Action action)
        {
            if (IsGone())
            {
                return;
            }
            if (_control.InvokeRequired)
            {
                _control.Invoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>Queues the action on the control's thread and returns at once.</summary>
        public void BeginInvokeOrRun(Action action)
        {
            if (IsGone())
            {
                return;
            }
            if (_control.InvokeRequired)
            {
                _control.BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        private bool IsGone()
        {
            return _control == null || _control.IsDisposed || _control.Disposing;
        }
    }
}
