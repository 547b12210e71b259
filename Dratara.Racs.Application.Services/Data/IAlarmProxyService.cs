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
    /// The alarms of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IAlarmProxyService
    {
        /// <summary>
        /// The alarms of one object (its system object code and ID) logged in the time range (an open end: no
        /// bound), the newest first.
        /// </summary>
        IList<Alarm> GetObjectAlarms(short objectType, int objectId, DateTime? from, DateTime? to);

        /// <summary>
        /// Every alarm.
        /// </summary>
        IList<Alarm> GetAll();

        /// <summary>
        /// The alarm, or null when it is gone.
        /// </summary>
        Alarm GetById(int id);

        /// <summary>
        /// Marks the alarm confirmed by the operator now and returns it as stored.
        /// </summary>
        Alarm ConfirmAlarm(int alarmId, Operator confirmedBy);

        /// <summary>
        /// Cancels the alarm when it can be cancelled and returns it as stored.
        /// </summary>
        Alarm CancelAlarm(int alarmId);
    }
}
