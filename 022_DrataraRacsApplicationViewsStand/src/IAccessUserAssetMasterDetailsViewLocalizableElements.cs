/*
 * Set-only texts for the asset master-details form: the list and details group headers, and the
 * details, credentials, persons, rights and organizations tabs.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetMasterDetailsViewLocalizableElements 
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }

        string TabDetailsText { set; }
        string TabCredentialsText { set; }
        string TabPersonsText { set; }
        string TabRightsText { set; }

        string TabOrganizations { set; }
    }
}
