using DevExpress.XtraEditors;

// In the namespace the views import for it (Dratara.Presentation.Utils is below this assembly).
namespace Dratara.Presentation.Utils.Extensions
{
    /// <summary>
    /// Gives an editor its tool tip; an editor without a text shows none.
    /// </summary>
    public static class ToolTipExtension
    {
        public static void SetupToolTip(this BaseEdit editor, string toolTip)
        {
            editor.ToolTip = string.IsNullOrEmpty(toolTip) ? null : toolTip;
        }
    }
}
