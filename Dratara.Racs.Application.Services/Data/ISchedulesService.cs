using System;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The members of the service of the schedules that callers reach by casting its proxy service
    /// (which derives from this interface).
    /// </summary>
    public interface ISchedulesService
    {
        int Count(Guid sessionToken);

        IList<Schedule> GetAll(Guid sessionToken);

        IList<Schedule> GetAllListItems(Guid sessionToken);

        Schedule GetByGlobalId(int globalId);

        Schedule GetListItemById(int id);

        IList<ScheduleSnapshot> GetEntitySnapshots(int entityId);

        void Update(Schedule orginal, Schedule modified, bool clientWins, Guid sessionToken);
    }
}
