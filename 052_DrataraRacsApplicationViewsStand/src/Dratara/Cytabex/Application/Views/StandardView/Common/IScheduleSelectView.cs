/*
 * Schedule selection contract built on the assign view: it is filled with candidate schedules and
 * mode values, and FillSchedulePreview receives one schedule type with its time ranges.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface IScheduleSelectView : IAssignView, IScheduleSelectViewLocalizableElements
    {
        IScheduleSelectViewEvents EventsHandler
        {
            get;
            set;
        }

        void FillControls(IList<Schedule> schedules);
        void FillScheduleModeValues(IList<ScheduleModeValue> scheduleModeValues);
        /// <summary>
        /// scheduleType is an int here, while the edit view exposes ScheduleType as a byte.
        /// </summary>
        void FillSchedulePreview(int scheduleType, ScheduleTimeRangeCollection scheduleTimeRangeCollection);
    }
}
