/*
 * Set-only header and tab captions for the schedule master-details shell: the list and details
 * group headers, then one text per tab, including the three tabs the view can hide or toggle.
 */
namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface IScheduleMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText
        {
            set;
        }

        string DetailsGroupHeaderText
        {
            set;
        }

        string TabDetailsText
        {
            set;
        }

        string TabWeeklySchedulesText
        {
            set;
        }

        string TabExceptionScheduleText
        {
            set;
        }

        string TabOrganizationText
        {
            set;
        }

    }
}
