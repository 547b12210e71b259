/*
 * Weekly schedule edit contract. The caller fills it with daily schedules, mode values and a
 * schedule type, opens a range or moment time value editor, and manages a details list through
 * separate clear, add and refresh calls, so a rebuild can be batched as one clear, one add per
 * entry, then one refresh. DailySchedules reads the edited days back.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using System;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface IScheduleWeeklyScheduleEditView : IEditView, IScheduleWeeklyScheduleEditViewLocalizableElements
    {
        IScheduleWeeklyScheduleEditViewEvents EventsHandler
        {
            get;
            set;
        }

        void FillControls(DailySchedule[] dailySchedules, IList<ScheduleModeValue> scheduleModeValues, int scheduleType);


        /// <summary>
        /// Returns an int day taken from the view's selection; the numbering is up to the
        /// implementation.
        /// </summary>
        int GetDayOfWeekBySelectection();

        void ShowTimeRangeTimeValuesEditView();

        /// <summary>
        /// Only the moment editor takes scheduleType, so the range editor gets no type from the
        /// caller.
        /// </summary>
        void ShowTimeMomentTimeValuesEditView(int scheduleType);

        DailySchedule[] DailySchedules
        {
            get;
        }

        void ClearDetailsView();

        /// <summary>
        /// Each call passes one entry field by field: schedule type, id, value, start and end
        /// times, the owning dailyScheduleID and a description.
        /// </summary>
        void AddNewDetailAppointment(int scheduleType, int id, int value, DateTime startTime, DateTime endTime, int dailyScheduleID, string description);

        void RefreshDetailsView();

    }
}
