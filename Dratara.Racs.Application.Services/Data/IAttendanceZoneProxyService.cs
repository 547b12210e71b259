using System;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data.Cache;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The attendance zones of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IAttendanceZoneProxyService
    {
        void AssignEntryPoints(AttendanceZone attendanceZone, int[] accessPointsId);

        void AssignExitPoints(AttendanceZone attendanceZone, int[] accessPointsId);

        int Count();

        void Delete(AttendanceZone entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<AttendanceZone> GetAll();

        IList<AttendanceZone> GetAllListItems();

        AttendanceZone GetById(int id);

        IList<AccessPoint> GetEntryAndExitPoints(int attendanceZoneId);

        IList<AccessPoint> GetEntryPoints(int attendanceZoneId);

        /// <summary>
        /// The attendance of each person who passed the zone's points in the period, from the passages the event log
        /// holds.
        /// </summary>
        IList<UserAttendanceReport> GetAttendanceReports(int attendanceZoneId, DateTime start, DateTime end);

        IList<AccessPoint> GetExitPoints(int attendanceZoneId);

        bool HasOrganizationSufficientAccessLevel(int organizationId, int attendanceZoneId);

        int Insert(AttendanceZone entity);

        /// <summary>
        /// The names of the system objects, for the names written with the zones.
        /// </summary>
        ISystemObjectNameCache NamesCache { get; set; }

        void RemoveAssignedPoint(AttendanceZone attendanceZone, int pointId);

        void Update(AttendanceZone orginal, AttendanceZone modified, bool clientWins);
    }
}
