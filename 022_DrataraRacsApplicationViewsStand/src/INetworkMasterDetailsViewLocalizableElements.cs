/*
 * Write-only texts for the network master-details screen: two group headers and seven tab
 * captions, organizations included, which callers can set but not read back.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface INetworkMasterDetailsViewLocalizableElements
    {
        #region Properties

        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string TabAccessControllersText { set; }
        string TabInputsText { set; }
        string TabOutputsText { set; }
        string TabFunctionKeysText { set; }
        string TabControlCommandsText { set; }
        string TabOrganizationsText { set; }
        #endregion
    }
}
