using System;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A KONE access right given to an access credential (InheritedFromGroupID -1: its own, not inherited from a user
    /// group), valid from and to the times set, in the KONE time zone chosen.
    /// </summary>
    public class AccessCredentialKoneAccessRights
    {
        public int ID { get; set; }

        public int AccessCredentialID { get; set; }

        public int InheritedFromGroupID { get; set; }

        public int KoneAccessRightsID { get; set; }

        /// <summary>
        /// The kind of the KONE access right (its KoneType), as the credential's list shows it.
        /// </summary>
        public byte KoneRightType { get; set; }

        /// <summary>
        /// The KONE access right is missed in KONE (its Missed).
        /// </summary>
        public bool KoneRightMissed { get; set; }

        public int? KoneTimeZoneID { get; set; }

        public DateTime? ValidFrom { get; set; }

        public DateTime? ValidTo { get; set; }

        public byte State { get; set; }
    }
}
