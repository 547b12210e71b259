using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Domain.MainModule.Snapshots;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The schedules: the time ranges of each day of the week and the special events that
    /// override them.
    /// </summary>
    public class SchedulesService : DataService<Schedule>, IScheduleProxyService
    {
        private const string ScheduleKey = "ScheduleID";

        public SchedulesService(ISchedulesRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        /// <summary>
        /// Stores a copy of the schedule with its week and special events and returns its ID.
        /// </summary>
        public int CreateCopy(int lastSelectedScheduleId)
        {
            var id = Insert(NewCopy(GetListItemById(lastSelectedScheduleId)));
            foreach (var day in GetWeeklySchedule(lastSelectedScheduleId))
            {
                foreach (var value in day.TimeValues ?? new DailyScheduleTimeValue[0])
                    value.ID = 0;
                AddPart(ScheduleKey, id, NewCopy(day));
            }
            foreach (var specialEvent in GetExceptionSchedule(lastSelectedScheduleId).Select(e => GetSpecialEventById(e.ID)))
            {
                foreach (var value in specialEvent.TimeValues)
                    value.ID = 0;
                AddPart(ScheduleKey, id, NewCopy(specialEvent));
            }
            return id;
        }

        public override void Delete(Schedule entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            Store<Schedule>().CheckDelete(entity, autoUnlinkRelatedObjects, clientWins, typeof(SpecialEvent));
            ClearWeeklySchedule(entity, clientWins);
            foreach (var specialEvent in GetExceptionSchedule(entity.ID))
                RemoveAssignedSpecialEvent(specialEvent.ID);
            base.Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }

        /// <summary>
        /// The schedules with their special events (the tree's schedules folder counts each one's), each open to the
        /// organization (the dialogs offer only those).
        /// </summary>
        public override IList<Schedule> GetAll()
        {
            var schedules = base.GetAll();
            foreach (var schedule in schedules)
            {
                schedule.Exceptions = GetExceptionSchedule(schedule.ID);
                schedule.AvailableForOrganization = true;
            }
            return schedules;
        }

        public Schedule GetWithWeeklyScheduleById(int id)
        {
            return GetById(id);
        }

        public IList<ScheduleSnapshot> GetEntitySnapshots(int entityId)
        {
            return new List<ScheduleSnapshot>();
        }

        #region Week

        public IList<DailySchedule> GetWeeklySchedule(int scheduleId)
        {
            // each day with its time values (a list of parts leaves their collections out)
            return PartsOf<DailySchedule>(ScheduleKey, scheduleId).Select(day => Part<DailySchedule>(day.ID)).ToList();
        }

        /// <summary>
        /// Replaces the days of the schedule's week with the given ones.
        /// </summary>
        public void UpdateWeeklySchedule(Schedule schedule, IList<DailySchedule> modifiedDailySchedules, bool clientWins)
        {
            ClearWeeklySchedule(schedule, clientWins);
            foreach (var day in modifiedDailySchedules)
            {
                day.ID = 0;
                AddPart(ScheduleKey, schedule.ID, day);
            }
        }

        public void ClearWeeklySchedule(Schedule schedule, bool clientWins)
        {
            foreach (var day in GetWeeklySchedule(schedule.ID))
            {
                foreach (var value in day.TimeValues ?? new DailyScheduleTimeValue[0])
                    RemovePart<DailyScheduleTimeValue>(value.ID);
                RemovePart<DailySchedule>(day.ID);
            }
        }

        #endregion

        #region Special events

        public IList<SpecialEvent> GetExceptionSchedule(int scheduleId)
        {
            return PartsOf<SpecialEvent>(ScheduleKey, scheduleId);
        }

        public SpecialEvent GetSpecialEventById(int scheduleExceptionId)
        {
            return Part<SpecialEvent>(scheduleExceptionId);
        }

        public int AssignSpecialEvent(int scheduleId, SpecialEvent specialEvent)
        {
            return AddPart(ScheduleKey, scheduleId, specialEvent);
        }

        /// <summary>
        /// Stores the special event's values and replaces its time values with the given ones.
        /// </summary>
        public void UpdateAssignedSpecialEvent(SpecialEvent orginal, SpecialEvent modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
            foreach (var value in Part<SpecialEvent>(modified.ID).TimeValues)
                RemovePart<SpecialEventTimeValue>(value.ID);
            foreach (var value in modified.TimeValues ?? new SpecialEventTimeValue[0])
            {
                value.ID = 0;
                AddPart("SpecialEventID", modified.ID, value);
            }
        }

        /// <summary>
        /// Removes the special event with its time values (the repository refuses to delete an event they refer to).
        /// </summary>
        public void RemoveAssignedSpecialEvent(int scheduleExceptionId)
        {
            foreach (var value in Part<SpecialEvent>(scheduleExceptionId)?.TimeValues ?? new SpecialEventTimeValue[0])
                RemovePart<SpecialEventTimeValue>(value.ID);
            RemovePart<SpecialEvent>(scheduleExceptionId);
        }

        #endregion
    }
}
