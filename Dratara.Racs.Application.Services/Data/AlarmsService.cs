/*
 * Reads the alarms logged for one object and records their confirmation or cancellation. Both
 * writes go through the private Change, which loads the alarm, edits a clone, saves original and
 * clone with true as the last argument and reads the alarm back; an unknown ID gives null.
 */
using System;
using Dratara.Application.Services.Data;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The alarm objects.
    /// </summary>
    public class AlarmsService : DataService<Alarm>, IAlarmProxyService
    {
        public AlarmsService(IAlarmsRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory)
        {
        }

        public IList<Alarm> GetObjectAlarms(short objectType, int objectId, DateTime? from, DateTime? to)
        {
            // Both bounds are inclusive and a null bound leaves that side open; results come
            // newest first.
            return Repository.Find(a => a.ObjectType == objectType && a.ObjectID == objectId && (from == null || a.LoggedOn >= from) && (to == null || a.LoggedOn <= to))
                .OrderByDescending(a => a.LoggedOn).ToList();
        }

        public Alarm ConfirmAlarm(int alarmId, Operator confirmedBy)
        {
            return Change(alarmId, alarm =>
            {
                alarm.Confirmed = true;
                // A null operator leaves ConfirmedBy and ConfirmedByName null and sets UpdatedBy
                // to 0; an alarm confirmed before is confirmed again with the new operator and
                // date.
                alarm.ConfirmedBy = confirmedBy?.ID;
                alarm.ConfirmedByName = confirmedBy?.Name;
                alarm.ConfirmedDate = DateTime.Now;
                alarm.ModificationInfo.UpdatedBy = confirmedBy?.ID ?? 0;
            });
        }

        public Alarm CancelAlarm(int alarmId)
        {
            return Change(alarmId, alarm =>
            {
                // An alarm already canceled, or one that cannot be, is saved unchanged, keeping
                // its CanceledDate.
                if (!alarm.Canceled && alarm.CanBeCancelled)
                {
                    alarm.Canceled = true;
                    alarm.CanceledDate = DateTime.Now;
                }
            });
        }

        private Alarm Change(int alarmId, Action<Alarm> change)
        {
            var alarm = Repository.GetById(alarmId);
            if (alarm == null)
                return null;
            // The clone lets Update receive the stored state and the changed one side by side; the
            // read after it returns the alarm as saved.
            var changed = alarm.Clone<Alarm>();
            change(changed);
            Repository.Update(alarm, changed, true);
            return Repository.GetById(alarmId);
        }
    }
}
