/*
 * Write-only header and tab texts for the input master-details view, including an
 * assigned-functions tab.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IInputMasterDetailsViewLocalizableElements
	{
		string ListGroupHeaderText { set; }
		string DetailsGroupHeaderText { set; }
		string TabDetailsText { set; }
		string TabAssignedFunctionsText { set; }
    }
}
