using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A KONE destination call of an access credential: the group, home floor and side it is made from, its call type and
    /// the lifts it may take.
    /// </summary>
    public class AccessCredentialKoneDestinationCall : EntityBase
    {
        public int AccessCredentialID { get; set; }

        /// <summary>
        /// The names the credential's list shows: the group's, the home floor's and the call type's.
        /// </summary>
        public string KoneGroupName { get; set; }

        public string HomeFloorName { get; set; }

        public string DisplayCallType { get; set; }

        public int CallType { get; set; }

        public byte FloorSide { get; set; }

        public int HomeFloorID { get; set; }

        public int KoneGroupID { get; set; }

        public int LiftsMask { get; set; }

        public byte State { get; set; }
    }
}
