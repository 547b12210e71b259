/*
 * Set-only captions for the credential master-details view: the headers of the list and details
 * groups, plus one text for each tab. Values can be written but not read back.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessCredentialMasterDetailsViewLocalizableElements
	{
		string ListGroupHeaderText { set; }
		string DetailsGroupHeaderText { set; }
		string TabDetailsText { set; }
		string TabAssignedRightsText { set; }
		string TabAssignedKoneRightsText { set; }
		string TabAssignedRightsGroupText { set; }
		string TabAssignedPortProfilesText { set; }
		string TabAuthenticationFactorsText { set; }
		string TabKoneDestinationCallText { set; }
		string TabOrganizationText { set; }
	}
}
