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
    /// The time attendance modes of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface ITimeAttendanceModeProxyService
    {
        IList<TimeAttendanceMode> GetAll();

        IList<TimeAttendanceMode> GetAllListItems();

        TimeAttendanceMode GetById(int id);

        void Delete(TimeAttendanceMode entity, bool autoUnlinkRelatedObjects, bool clientWins);

        int Insert(TimeAttendanceMode entity);

        void Update(TimeAttendanceMode orginal, TimeAttendanceMode modified, bool clientWins);
    }
}
