/*
 * Set-only captions for the visit zone add dialog's general group, name and description.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVisitZoneAddViewLocalizableElements
    {
        string GroupGeneralText { set; }

        string LabelName { set; }

        string LabelDescription { set; }
    }
}
