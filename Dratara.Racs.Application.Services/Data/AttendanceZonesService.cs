using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The time and attendance zones, with the access points whose passages count as entries and exits.
    /// </summary>
    public class AttendanceZonesService : DataService<AttendanceZone>, IAttendanceZoneProxyService
    {
        public AttendanceZonesService(IAttendanceZonesRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        public const string EntryPoints = "EntryPoints";
        public const string ExitPoints = "ExitPoints";
        public const string InternalPoints = "InternalPoints";

        /// <summary>
        /// The names of the system objects, handed in by the program.
        /// </summary>
        public Dratara.Racs.Application.Services.Data.Cache.ISystemObjectNameCache NamesCache { get; set; }

        public IList<AccessPoint> GetEntryPoints(int attendanceZoneId)
        {
            return Repository.GetLinked<AccessPoint>(attendanceZoneId, EntryPoints);
        }

        public IList<AccessPoint> GetExitPoints(int attendanceZoneId)
        {
            return Repository.GetLinked<AccessPoint>(attendanceZoneId, ExitPoints);
        }

        public IList<AccessPoint> GetEntryAndExitPoints(int attendanceZoneId)
        {
            return GetEntryPoints(attendanceZoneId).Concat(GetExitPoints(attendanceZoneId)).GroupBy(p => p.ID).Select(g => g.First()).ToList();
        }

        public void AssignEntryPoints(AttendanceZone attendanceZone, int[] accessPointsId)
        {
            Repository.Link(attendanceZone.ID, EntryPoints, accessPointsId);
        }

        public void AssignExitPoints(AttendanceZone attendanceZone, int[] accessPointsId)
        {
            Repository.Link(attendanceZone.ID, ExitPoints, accessPointsId);
        }

        public void RemoveAssignedPoint(AttendanceZone attendanceZone, int pointId)
        {
            Repository.Unlink(attendanceZone.ID, EntryPoints, new[] { pointId });
            Repository.Unlink(attendanceZone.ID, ExitPoints, new[] { pointId });
        }
    }
}
