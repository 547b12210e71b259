/*
 * Set-only captions for the visit zone edit dialog's general group, name and description.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVisitZoneEditViewLocalizableElements
    {
        string GroupGeneralText { set; }

        string LabelName { set; }

        string LabelDescription { set; }
    }
}
