/*
 * Set-only labels for the planned end dialog: visitor name and the planned start and end dates.
 */
namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    public interface IVisitPlannedEndEditViewLocalizableElements
    {
        string LabelVisitorName { set; }
        string LabelPlannedStartDate { set; }
        string LabelPlannedEndDate { set; }

    }
}
