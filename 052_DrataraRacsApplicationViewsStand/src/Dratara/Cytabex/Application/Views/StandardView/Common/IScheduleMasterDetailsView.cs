/*
 * Master-details shell for schedules, with show and hide pairs for the weekly and exception tabs
 * and one toggle for the organizations tab.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface IScheduleMasterDetailsView : IMasterDetailsView, IScheduleMasterDetailsViewLocalizableElements
    {
        /// <summary>
        /// The new modifier hides the base EventsHandler, so code holding the view as
        /// IMasterDetailsView reaches a different member than code holding it as this interface.
        /// </summary>
        new IScheduleMasterDetailsViewEvents EventsHandler
        {
            get;
            set;
        }

        void HideWeeklyScheduleTab();

        void ShowWeeklyScheduleTab();

        void HideExceptionScheduleTab();

        void ShowExceptionScheduleTab();

        void ToggleOrganizationsTab(bool enable);
    }
}
