/*
 * Write-only captions for the input add form: three labels, the group, and empty-selection text
 * for the device-object and function combo boxes.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
   public interface IVirtualTerminalInputAddViewLocalizableElements
    {
       string LabelInput { set; }
       string LabelFunction { set; }
       string LabelDescription { set; }

       string GroupGeneralText { set; }
       string ComboBoxDeviceObjectNullText { set; }
       string ComboBoxFunctionNullText { set; }
    }
}
