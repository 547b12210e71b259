using System;
namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A person who visits: kept with the persons, told apart by its kind.
    /// </summary>
    public class AccessUserVisitor : AccessUserPerson
    {
        /// <summary>
        /// The person the visitor comes to (and who accompanies the visitor), if any.
        /// </summary>
        public int? AttendantID { get; set; }

        // What the visitor's add and edit dialogs enter about the visit.
        public int? CompanyID { get; set; }

        public int? VisitZoneID { get; set; }

        public string VisitPurpose { get; set; }

        public DateTime? VisitStart { get; set; }

        public DateTime? VisitEnd { get; set; }

        public string Remarks { get; set; }

        public string ToWhom { get; set; }

        public bool CardNotReturned { get; set; }
    }
}
