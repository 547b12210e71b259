/*
 * Write-only captions for the function-key add form's labels and group, plus the empty-selection
 * text of the function combo box.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
   public interface IVirtualTerminalFunctionKeyAddViewLocalizableElements
    {
       string LabelKeyCode { set; }
       string LabelFunction { set; }
       string LabelDescription { set; }

       string GroupGeneralText { set; }
       string ComboBoxFunctionNullText { set; }
    }
}
