using System;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The visits the visits report lists: those starting (as planned, or actually) within the days of the range (a
    /// bound left empty is open), of the statuses listed (all when none is), of the visitors of the group and company
    /// chosen (any when none is).
    /// </summary>
    public class VisitsReportCriteria
    {
        public VisitDateType DateType { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public List<byte> Statuses { get; set; } = new List<byte>();

        public int? GroupID { get; set; }

        public int? CompanyID { get; set; }
    }
}
