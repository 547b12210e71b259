/*
 * Declares write-only captions for the two group headers and the five tabs of the person
 * master-details screen.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserPersonMasterDetailsViewLocalizableElements
	{
		string ListGroupHeaderText { set; }
		string DetailsGroupHeaderText { set; }
		string TabDetailsText { set; }
		string TabCredentialsText { set; }
		string TabRights { set; }
		string TabOrganizations { set; }
		string TabAssetsText { set; }
	}
}
