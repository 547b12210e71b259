using System;
using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A person's attendance in a zone over a period: the stays, their total time, the days with a stay and the
    /// entries and exits counted.
    /// </summary>
    public class UserAttendanceReport
    {
        public int UserId { get; set; }

        public string UserName { get; set; }

        public string UserFirstName { get; set; }

        public string UserLastName { get; set; }

        public string UserExternalId { get; set; }

        public TimeSpan TotalTime { get; set; }

        public int DaysCount { get; set; }

        public int EntryCount { get; set; }

        public int ExitCount { get; set; }

        public IList<DetailedAttendanceReportData> Attendances { get; set; }
    }
}
