/*
 * Write-only header and tab captions for the access-rights master-details screen.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessRightsMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string TabNegativeAccessRulesText { set; }
        string TabPositiveAccessRulesText { set; }
        string GroupAssignedAssetsTabCaption { set; }
        string GroupAssignedGroupsTabCaption { set; }
        string TabAccessRightsAssignedAccessCredentials { set; }
        string TabAccessRightsAssignedAccessPersons { set; }
        string TabOrganizations { set; }
    }
}
