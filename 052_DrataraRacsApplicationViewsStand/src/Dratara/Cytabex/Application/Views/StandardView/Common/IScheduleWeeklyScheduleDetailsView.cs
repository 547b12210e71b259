/*
 * Read-only weekly schedule contract, filled in one call with the daily schedules, the mode values
 * and the schedule type.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface IScheduleWeeklyScheduleDetailsView : IDetailsView, IScheduleWeeklyScheduleDetailsViewLocalizableElements
    {
        IScheduleWeeklyScheduleDetailsViewEvents EventsHandler
        {
            get;
            set;
        }

        /// <summary>
        /// Takes the same three arguments as the weekly edit view's FillControls, so one caller can
        /// feed either view.
        /// </summary>
        void FillControls(DailySchedule[] dailySchedules, IList<ScheduleModeValue> scheduleModeValues, int scheduleType);

    }
}
