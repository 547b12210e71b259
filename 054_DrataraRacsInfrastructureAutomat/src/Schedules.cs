/*
 * Adapts an injected IScheduleProxyService to ISchedules, forwarding each call and returning the
 * service's result unchanged. Insert, Delete, GetById, and all the weekly schedule and special
 * event calls go straight to the proxy. Update, the list reads, the global-id and list-item
 * lookups, Count and the snapshot read first cast the same object to ISchedulesService. Four of
 * those cast calls (Update, GetAll, GetAllListItems and Count) also pass Guid.Empty as an extra
 * final argument, so those overloads always receive that fixed value from this class.
 */
using System;
using System.Collections.Generic;
using Dratara.Racs.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Infrastructure.Automation
{
    public class Schedules : ISchedules
    {
        private readonly IScheduleProxyService _service;
        
        public Schedules(IScheduleProxyService service)
        {
            // A null service is rejected here so that every forwarding member can use _service
            // directly.
            if (service == null) throw new ArgumentNullException("service");

            _service = service;
        }

        public int Insert(Schedule entity)
        {
            return _service.Insert(entity);
        }

        /// <summary>
        /// This goes through ISchedulesService rather than the proxy's own Update. The injected
        /// object must implement that interface, or the cast throws InvalidCastException.
        /// </summary>
        public void Update(Schedule orginal, Schedule modified, bool clientWins)
        {
            ((ISchedulesService)_service).Update(orginal, modified, clientWins, Guid.Empty);
        }

        /// <summary>
        /// The clientWins default of false applies only to calls made on a Schedules reference.
        /// </summary>
        public void Delete(Schedule entity, bool autoUnlinkRelatedObjects, bool clientWins = false)
        {
            _service.Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }

        public IList<Schedule> GetAll()
        {
            return ((ISchedulesService)_service).GetAll(Guid.Empty);
        }

        public IList<Schedule> GetAllListItems()
        {
            return ((ISchedulesService)_service).GetAllListItems(Guid.Empty);
        }

        public Schedule GetById(int id)
        {
            return _service.GetById(id);
        }

        public Schedule GetByGlobalId(int globalId)
        {
            return ((ISchedulesService)_service).GetByGlobalId(globalId);
        }

        public Schedule GetListItemById(int id)
        {
            return ((ISchedulesService)_service).GetListItemById(id);
        }

        public int Count()
        {
            return ((ISchedulesService)_service).Count(Guid.Empty);
        }

        public IList<DailySchedule> GetWeeklySchedule(int scheduleId)
        {
            return _service.GetWeeklySchedule(scheduleId);
        }

        /// <summary>
        /// The caller's flag is passed through unchanged, and no Guid argument is added on the
        /// weekly schedule path.
        /// </summary>
        public void UpdateWeeklySchedule(Schedule schedule, IList<DailySchedule> modifiedDailySchedules, bool clientWins)
        {
            _service.UpdateWeeklySchedule(schedule, modifiedDailySchedules, clientWins);
        }

        public void ClearWeeklySchedule(Schedule schedule, bool clientWins)
        {
            _service.ClearWeeklySchedule(schedule, clientWins);
        }

        public SpecialEvent GetSpecialEventById(int specialEventId)
        {
            return _service.GetSpecialEventById(specialEventId);
        }

        public IList<SpecialEvent> GetExceptionSchedule(int scheduleId)
        {
            return _service.GetExceptionSchedule(scheduleId);
        }

        public int AssignSpecialEvent(int scheduleId, SpecialEvent specialEvent)
        {
            return _service.AssignSpecialEvent(scheduleId, specialEvent);
        }

        public void RemoveAssignedSpecialEvent(int specialEventId)
        {
            _service.RemoveAssignedSpecialEvent(specialEventId);
        }

        public IList<ScheduleSnapshot> GetEntitySnapshots(int entityId)
        {
            return ((ISchedulesService)_service).GetEntitySnapshots(entityId);
        }
    }
}
