/*
 * Provides write-only captions for the list and details group headers and for the three tab
 * titles.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
  public interface IAccessRightGroupMasterDetailsViewLocalizableElements
  {
    string ListGroupHeaderText { set; }

    string DetailsGroupHeaderText { set; }

    string TabDetailsText { set; }

    string TabRightsText { set; }

    string TabOrganizationsText { set; }
  }
}
