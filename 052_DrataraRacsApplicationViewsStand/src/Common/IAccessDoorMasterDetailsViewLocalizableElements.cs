/*
 * Write-only texts for the door master-details view: the list and details group headers, and five
 * tab captions for details, inputs, outputs, function keys and control commands.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessDoorMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        
        string DetailsGroupHeaderText { set; }
        
        string TabDetailsText { set; }

        string TabInputsText { set; }

        string TabOutputsText { set; }

        string TabFunctionKeysText { set; }

        string TabControlCommandsText { set; }
    }
}
