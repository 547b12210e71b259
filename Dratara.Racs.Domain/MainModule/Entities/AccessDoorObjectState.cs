using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Enumerations.Helper;

namespace Dratara.Domain.Core.Entities
{
    /// <summary>
    /// A door's last reported lock mode and open state, as the door monitor and the map show
    /// them (kept in the access-control domain, whose door modes it carries, under the namespace
    /// its screens import).
    /// </summary>
    public class AccessDoorObjectState : EntityBase
    {
        public int DoorID { get; set; }

        public DoorLockMode DoorLockMode { get; set; }

        public DoorOpenState DoorOpenState { get; set; }
    }
}
