using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessCredentialKoneDestinationCall : EntityBase
    {
        public int CallType { get; set; }

        public byte FloorSide { get; set; }

        public int HomeFloorID { get; set; }

        public int KoneGroupID { get; set; }

        public int LiftsMask { get; set; }

        public byte State { get; set; }
    }
}
