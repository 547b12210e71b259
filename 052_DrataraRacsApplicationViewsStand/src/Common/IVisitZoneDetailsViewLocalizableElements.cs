/*
 * Set-only captions for the general group, name and description of the visit zone details panel.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVisitZoneDetailsViewLocalizableElements
    {
        string GroupGeneralText { set; }

        string LabelName { set; }

        string LabelDescription { set; }
    }
}
