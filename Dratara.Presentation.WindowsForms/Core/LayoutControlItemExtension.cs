/*
 * Keeps a control and its layout item enabled or disabled together.
 */
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>Enables a control together with the layout item that shows it.</summary>
    public static class LayoutControlItemExtension
    {
        public static void SetEnabledInLayoutControl(this Control control, bool enabled)
        {
            control.Enabled = enabled;
            var layout = control.Parent as LayoutControl;
            // The item is looked up only when the control's direct parent is a LayoutControl.
            // Otherwise only the control itself changes.
            var item = layout?.GetItemByControl(control, layout.Root);
            if (item != null)
            {
                item.Enabled = enabled;
            }
        }
    }
}
