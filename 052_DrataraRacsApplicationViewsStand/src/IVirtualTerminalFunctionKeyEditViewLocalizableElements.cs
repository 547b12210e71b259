/*
 * Write-only captions for the function-key edit form's labels and group, plus the empty-selection
 * text of the function combo box.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVirtualTerminalFunctionKeyEditViewLocalizableElements
    {
        string LabelKeyCode { set; }
        string LabelFunction { set; }
        string LabelDescription { set; }

        string GroupGeneralText { set; }
        string ComboBoxFunctionNullText { set; }
    }
}
