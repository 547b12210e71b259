/*
 * Write-only headers for the list and details groups and for the details, rights, rights groups
 * and authentication factors tabs.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string TabAssignedRightsText { set; }
        string TabAssignedRightsGroupText { set; }
        string TabAuthenticationFactorsText { set; }
	}
}
