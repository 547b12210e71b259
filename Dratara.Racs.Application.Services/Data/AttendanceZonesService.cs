/*
 * Keeps a time and attendance zone's entry and exit access points as two named links of the zone
 * in the repository, and builds per-person attendance reports from the event log passages at those
 * points. The report reads both link lists, fetches the passages in the time window, groups them
 * by person and pairs each person's passages in time order into stays. The assign and remove
 * methods change the same links that the report and the point lookups read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.EventLog.Entities;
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

        /// <summary>
        /// Link names under which the repository keeps the zone's access points; the lookups,
        /// assignments and removals each pass one of these.
        /// </summary>
        public const string EntryPoints = "EntryPoints";
        public const string ExitPoints = "ExitPoints";
        public const string InternalPoints = "InternalPoints";

        /// <summary>
        /// The names of the system objects, handed in by the program.
        /// </summary>
        public Dratara.Racs.Application.Services.Data.Cache.ISystemObjectNameCache NamesCache { get; set; }

        /// <summary>
        /// A passage through an entry point opens a stay, the next through an exit point closes it; a stay left open
        /// by another entry, or an exit with no stay open, keeps its one end.
        /// </summary>
        public IList<UserAttendanceReport> GetAttendanceReports(int attendanceZoneId, DateTime start, DateTime end)
        {
            var entryIds = GetEntryPoints(attendanceZoneId).Select(p => p.ID).ToList();
            // A point linked both as entry and as exit is in both lists; the loop below tests
            // entries first, so its passages always open a stay.
            var pointIds = entryIds.Concat(GetExitPoints(attendanceZoneId).Select(p => p.ID)).ToList();
            // Only passages that name both a person and an access point are kept, and both ends of
            // the window are inclusive.
            var passages = Store<EventLogEntry>().Find(e => e.PersonID != null && e.AccessPointID != null && pointIds.Contains(e.AccessPointID.Value)
                                                            && e.LoggedOn >= start && e.LoggedOn <= end);
            var reports = new List<UserAttendanceReport>();
            foreach (var personPassages in passages.GroupBy(e => e.PersonID.Value))
            {
                // The person may not be found; the report is still built, with null names.
                var person = Part<AccessUserPerson>(personPassages.Key);
                var stays = new List<DetailedAttendanceReportData>();
                DetailedAttendanceReportData open = null;
                // Ordering by ID after time keeps passages with the same timestamp in a fixed
                // order.
                foreach (var passage in personPassages.OrderBy(e => e.LoggedOn).ThenBy(e => e.ID))
                {
                    // An entry always opens a new stay, even while one is open: entry 8:00, entry
                    // 9:00, exit 17:00 give a stay with only an 8:00 entry and a stay from 9:00 to
                    // 17:00.
                    if (entryIds.Contains(passage.AccessPointID.Value))
                    {
                        open = new DetailedAttendanceReportData { PersonID = personPassages.Key, PersonName = person?.Name, Entry = passage.LoggedOn };
                        stays.Add(open);
                    }
                    else if (open != null)
                    {
                        open.Exit = passage.LoggedOn;
                        open = null;
                    }
                    else
                    {
                        // An exit with no open stay is kept as a stay with only its exit time.
                        stays.Add(new DetailedAttendanceReportData { PersonID = personPassages.Key, PersonName = person?.Name, Exit = passage.LoggedOn });
                    }
                }
                // Stays whose Duration is null add no time; DaysCount counts distinct Date values,
                // and the entry and exit counts count the stays that have that end.
                reports.Add(new UserAttendanceReport
                {
                    UserId = personPassages.Key, UserName = person?.Name, UserFirstName = person?.FirstName, UserLastName = person?.LastName,
                    UserExternalId = person?.UserExternalIdentifier, Attendances = stays,
                    TotalTime = new TimeSpan(stays.Sum(s => s.Duration?.Ticks ?? 0)), DaysCount = stays.Select(s => s.Date).Distinct().Count(),
                    EntryCount = stays.Count(s => s.Entry != null), ExitCount = stays.Count(s => s.Exit != null)
                });
            }
            // A person with no passages in the window gets no report.
            return reports;
        }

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
            // Duplicates are dropped by ID, keeping the first, so a point linked in both roles
            // appears once.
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
            // The point is unlinked from both roles, whichever it had.
            Repository.Unlink(attendanceZone.ID, EntryPoints, new[] { pointId });
            Repository.Unlink(attendanceZone.ID, ExitPoints, new[] { pointId });
        }
    }
}
