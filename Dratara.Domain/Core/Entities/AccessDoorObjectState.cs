using Dratara.Domain.Core;

namespace Dratara.Domain.Core.Entities
{
    public class AccessDoorObjectState : EntityBase
    {
        public int DoorID { get; set; }

        public object DoorLockMode { get; set; }

        public object DoorOpenState { get; set; }
    }
}
