using System;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Entities
{
    /// <summary>
    /// Access rights, or a group of them, assigned to a holder (a person or visitor, user group,
    /// asset, credential, or a group of access rights), enabled or not, and for persons within a
    /// time range.
    /// </summary>
    public class AccessRightsAssignment
    {
        public int ID { get; set; }

        /// <summary>
        /// The name of the holder's kind (e.g. AccessUserPerson).
        /// </summary>
        public string HolderKind { get; set; }

        public int HolderID { get; set; }

        public int? AccessRightsID { get; set; }

        public int? AccessRightsGroupID { get; set; }

        public bool Enable { get; set; }

        public DateTime? ActivationTime { get; set; }

        public DateTime? ExpiryTime { get; set; }
    }
}
