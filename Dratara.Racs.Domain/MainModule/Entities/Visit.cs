using System;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class Visit
    {
        public DateTime? End { get; set; }

        public DateTime? PlannedEnd { get; set; }

        public DateTime? PlannedStart { get; set; }

        public DateTime? Start { get; set; }

        public byte Status { get; set; }
    }
}
