/*
 * Set-only captions for the list and details group headers and for the four tabs: details, start
 * visit points, end visit points and organizations.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVisitZoneMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }

        string DetailsGroupHeaderText { set; }

        string TabDetailsText { set; }

        string TabStartVisitPointsText { set; }

        string TabEndVisitPointsText { set; }

        string TabOrganizationsText { set; }
    }
}
