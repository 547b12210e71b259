using System;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A row of the visits report: the visit with its visitor's name, group and company and its status's name.
    /// </summary>
    public class VisitReportViewData
    {
        public int VisitID { get; set; }

        public int VisitorID { get; set; }

        public string VisitorName { get; set; }

        public string VisitorGroup { get; set; }

        public string VisitorCompany { get; set; }

        public DateTime? VisitPlannedStartDate { get; set; }

        public DateTime? VisitPlannedEndDate { get; set; }

        public DateTime? VisitStartDate { get; set; }

        public DateTime? VisitEndDate { get; set; }

        public byte Status { get; set; }

        public string VisitStatus { get; set; }
    }
}
