using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraWaitForm;

namespace Dratara.Presentation.WindowsForms.Core.WaitDialog
{
    /// <summary>
    /// The "please wait" window shown over a form while a long operation runs: one per form (or one
    /// without a form), with a caption and a description.
    /// </summary>
    public static class WaitSplashScreen
    {
        private static readonly Dictionary<object, SplashScreenManager> Shown = new Dictionary<object, SplashScreenManager>();
        private static readonly object NoParent = new object();

        public static void Show(Form parentForm, string description, string caption, bool useFadeIn = false, bool useFadeOut = false)
        {
            var key = (object)parentForm ?? NoParent;
            if (!Shown.TryGetValue(key, out var manager))
            {
                manager = new SplashScreenManager(parentForm, typeof(DemoWaitForm), useFadeIn, useFadeOut);
                Shown[key] = manager;
                manager.ShowWaitForm();
            }
            manager.SetWaitFormCaption(caption);
            manager.SetWaitFormDescription(description);
        }

        /// <summary>Shown over the form that holds the control.</summary>
        public static void Show(Control parentControl, string description, string caption, bool useFadeIn = false, bool useFadeOut = false)
        {
            Show(parentControl?.FindForm(), description, caption, useFadeIn, useFadeOut);
        }

        public static void Close(Control parentControl)
        {
            Close(parentControl?.FindForm());
        }

        public static void Close(Form parentForm)
        {
            var key = (object)parentForm ?? NoParent;
            if (Shown.TryGetValue(key, out var manager))
            {
                Shown.Remove(key);
                manager.CloseWaitForm();
            }
        }
    }
}
