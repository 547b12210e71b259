using System;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A day in an attendance zone: its first entry and who made it, its last exit and who made it.
    /// </summary>
    public class FirstLastReportData
    {
        public DateTime Date { get; set; }

        public DateTime? FirstEntry { get; set; }

        public string FirstUser { get; set; }

        public DateTime? LastExit { get; set; }

        public string LastUser { get; set; }
    }
}
