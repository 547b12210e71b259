using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// How many persons of a user group the access zone holds at least and at most (a part of a
    /// group-limited zone; one per group).
    /// </summary>
    public class AccessZoneGroupLimit : EntityBase
    {
        public int AccessZoneID { get; set; }

        public int AccessUserGroupID { get; set; }

        public int LowerLimit { get; set; }

        public int UpperLimit { get; set; }

        /// <summary>
        /// The group's name and the limits' texts, as the zone's group limit list shows them.
        /// </summary>
        public string GroupName { get; set; }

        public string LowerLimitDisplayText { get; set; }

        public string UpperLimitDisplayText { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
