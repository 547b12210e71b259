/*
 * Set-only label texts for the visit edit dialog: visitor name, planned and actual start and end
 * dates, and status.
 */
namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    public interface IVisitEditViewLocalizableElements
    {
        string LabelVisitorName { set; }
        string LabelPlannedStartDate { set; }
        string LabelPlannedEndDate { set; }
        string LabelStartDate { set; }
        string LabelEndDate { set; }
        string LabelStatus { set; }

    }
}
