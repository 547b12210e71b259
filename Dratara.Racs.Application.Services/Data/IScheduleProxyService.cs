/*
 * Declares the schedule operations reached through the server proxy: each schedule, its weekly
 * plan of daily schedules and its special events. It extends ISchedulesService, so an implementer
 * supplies both the parameterless members here and the session-token overloads there, such as
 * Count() beside Count(Guid).
 */
using System;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The schedules of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IScheduleProxyService : ISchedulesService
    {
        int AssignSpecialEvent(int scheduleId, SpecialEvent specialEvent);

        /// <summary>
        /// ClearWeeklySchedule and UpdateWeeklySchedule take the whole Schedule, while
        /// GetWeeklySchedule reads the daily schedules by schedule ID alone.
        /// </summary>
        void ClearWeeklySchedule(Schedule schedule, bool clientWins);

        int Count();

        int CreateCopy(int lastSelectedScheduleId);

        void Delete(Schedule entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<Schedule> GetAll();

        IList<Schedule> GetAllListItems();

        Schedule GetById(int id);

        IList<SpecialEvent> GetExceptionSchedule(int scheduleId);


        /// <summary>
        /// Special events are addressed by a scheduleExceptionId here and in the update and removal
        /// members, not by the schedule ID that GetExceptionSchedule and AssignSpecialEvent take.
        /// </summary>
        SpecialEvent GetSpecialEventById(int scheduleExceptionId);

        Schedule GetTemplate();

        IList<DailySchedule> GetWeeklySchedule(int scheduleId);

        Schedule GetWithWeeklyScheduleById(int id);

        bool HasOrganizationSufficeintAccessLevel(int organizationId, int id);

        int Insert(Schedule entity);

        void RemoveAssignedSpecialEvent(int scheduleExceptionId);

        /// <summary>
        /// Sits beside the base Update that also takes a Guid session token, so callers without a
        /// token use this form.
        /// </summary>
        void Update(Schedule orginal, Schedule modified, bool clientWins);

        void UpdateAssignedSpecialEvent(SpecialEvent orginal, SpecialEvent modified, bool clientWins);

        void UpdateWeeklySchedule(Schedule schedule, IList<DailySchedule> modifiedDailySchedules, bool clientWins);
    }
}
