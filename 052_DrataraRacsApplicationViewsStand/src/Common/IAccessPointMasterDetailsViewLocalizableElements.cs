/*
 * Write-only text slots for the access-point master-details screen: the list and details group
 * headers and the tab titles. Values can be assigned through this interface but not read back.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessPointMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }

        string DetailsGroupHeaderText { set; }

        string TabDetailsText { set; }

        string TabLoggingOptions { set; }

        string TabAccessDoorsText { set; }

        string TabCredentialDataInputsText { set; }

        string TabInputsText { set; }

        string TabOutputsText { set; }

        string TabFunctionKeysText { set; }

        string TabControlCommandsText { set; }
    }
}
