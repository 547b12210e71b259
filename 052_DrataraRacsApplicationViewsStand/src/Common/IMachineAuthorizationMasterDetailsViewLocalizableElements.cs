/*
 * Write-only list, details and tab header captions for the machine authorization master-details
 * screen.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IMachineAuthorizationMasterDetailsViewLocalizableElements
	{
		string ListGroupHeaderText { set; }
		string DetailsGroupHeaderText { set; }
		string TabDetailsText { set; }
	}
}
