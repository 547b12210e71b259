using System;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A visit of a visitor: planned by another program, which stores it; this program lists it, edits its actual
    /// start, end and status and changes its planned end. The status is a <see cref="Enumerations.VisitStatus"/>.
    /// </summary>
    public class Visit : EntityBase
    {
        public int AccessUserVisitorID { get; set; }

        public DateTime? End { get; set; }

        public DateTime? PlannedEnd { get; set; }

        public DateTime? PlannedStart { get; set; }

        public DateTime? Start { get; set; }

        public byte Status { get; set; }
    }
}
