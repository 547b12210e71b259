using DevExpress.XtraEditors.Controls;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// The button of an editor that clears its value (what it clears is left to its click handler).
    /// </summary>
    public class ClearButton : EditorButton
    {
        public ClearButton()
            : base(ButtonPredefines.Clear)
        {
        }
    }
}
