/*
 * Lists the write-only texts a presenter assigns to the access zone master-details view: the list
 * and details group headers and one caption per tab, including the tabs the view can hide.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessZoneMasterDetailsViewLocalizableElements
	{
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }

        string TabDetailsText { set; }
        string TabEntryPointsText { set; }
        string TabInternalPointsText { set; }
        string TabExitPointsText { set; }
        string TabInputsText { set; }
        string TabOutputsText { set; }
        string TabFunctionKeysText { set; }
        string TabControlCommandsText { set; }
        string TabGroupLimitsText { set; }
    }
}
