/*
 * Declares the storage contract for Schedule entities: insert, update, delete, count and several
 * lookups, plus operations on a schedule's weekly list of DailySchedule items, its SpecialEvent
 * exception entries and its ScheduleSnapshot history. Weekly and exception reads take a schedule
 * id, while weekly writes take the Schedule entity itself.
 */
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;
using System.Collections.Generic;

namespace Dratara.Racs.Infrastructure.Automation {
    public interface ISchedules {
        int Insert(Schedule entity);
        void Update(Schedule orginal, Schedule modified, bool clientWins);
        void Delete(Schedule entity, bool autoUnlinkRelatedObjects, bool clientWins);
        IList<Schedule> GetAll();
        IList<Schedule> GetAllListItems();
        Schedule GetById(int id);
        Schedule GetByGlobalId(int globalId);
        Schedule GetListItemById(int id);
        int Count();
        IList<DailySchedule> GetWeeklySchedule(int scheduleId);
        void UpdateWeeklySchedule(Schedule schedule, IList<DailySchedule> modifiedDailySchedules, bool clientWins);
        void ClearWeeklySchedule(Schedule schedule, bool clientWins);
        SpecialEvent GetSpecialEventById(int specialEventId);
        IList<SpecialEvent> GetExceptionSchedule(int scheduleId);
        int AssignSpecialEvent(int scheduleId, SpecialEvent specialEvent);
        /// <summary>
        /// Special events are listed by schedule id through GetExceptionSchedule, but removed by
        /// their own id alone.
        /// </summary>
        void RemoveAssignedSpecialEvent(int specialEventId);
        IList<ScheduleSnapshot> GetEntitySnapshots(int entityId);
    }
}
