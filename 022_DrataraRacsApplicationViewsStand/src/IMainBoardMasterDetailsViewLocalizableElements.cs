/*
 * Write-only texts for the main board master-details screen: two group headers and five tab
 * captions, which callers can set but not read back.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IMainBoardMasterDetailsViewLocalizableElements
    {
        #region Properties

        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string TabInputsText { set; }
        string TabOutputsText { set; }
        string TabFunctionKeysText { set; }
        string TabControlCommandsText { set; }
        #endregion
    }
}
