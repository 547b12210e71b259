using System;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// One stay of a person in an attendance zone: the entry and the exit that followed it (either may be missing
    /// when the log holds only the other), and how long it lasted.
    /// </summary>
    public class DetailedAttendanceReportData
    {
        public int PersonID { get; set; }

        public string PersonName { get; set; }

        public DateTime? Entry { get; set; }

        public DateTime? Exit { get; set; }

        public TimeSpan? Duration => Entry != null && Exit != null ? Exit - Entry : null;

        /// <summary>The day of the stay: of its entry, else of its exit.</summary>
        public DateTime Date => (Entry ?? Exit.Value).Date;
    }
}
