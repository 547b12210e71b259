// Stand-in for the control suite's DevExpress.Utils.Extensions control helpers (InvokeSafe,
// BeginInvokeSafe), written from their callers: run a delegate on the control's UI thread,
// and do nothing once the control is gone.
using System;
using System.Windows.Forms;

namespace DevExpress.Utils.Extensions
{
    public static class ControlExtensions
    {
        public static object InvokeSafe(this Control control, Delegate method, params object[] args)
        {
            if (control == null || control.IsDisposed || control.Disposing)
                return null;
            if (!control.InvokeRequired)
                return method.DynamicInvoke(args);
            if (!control.IsHandleCreated)
                return null;
            return control.Invoke(method, args);
        }

        public static IAsyncResult BeginInvokeSafe(this Control control, Delegate method, params object[] args)
        {
            if (control == null || control.IsDisposed || control.Disposing || !control.IsHandleCreated)
                return null;
            return control.BeginInvoke(method, args);
        }
    }
}
