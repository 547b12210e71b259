/*
 * Shows one-button DevExpress message boxes, owned by the given window, that differ only in the
 * icon shown.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>Error and warning message boxes over a window.</summary>
    public static class MessageBoxHelper
    {
        public static void ShowError(IWin32Window owner, string message, string caption)
        {
            // The owner keeps the box centred over that window and in front of it.
            XtraMessageBox.Show(owner, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowWarning(IWin32Window owner, string message, string caption)
        {
            XtraMessageBox.Show(owner, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
