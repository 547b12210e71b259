using System;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A person's day in an attendance zone: the first entry and the last exit.
    /// </summary>
    public class FirstLastDetailedReportData
    {
        public DateTime Date { get; set; }

        public string User { get; set; }

        public DateTime? FirstEntry { get; set; }

        public DateTime? LastExit { get; set; }
    }
}
