/*
 * Write-only list, details and tab header captions for the remote authorization master-details
 * screen.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IRemoteAuthorizationMasterDetailsViewLocalizableElements
	{
		string ListGroupHeaderText { set; }
		string DetailsGroupHeaderText { set; }
		string TabDetailsText { set; }
	}
}
