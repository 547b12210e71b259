/*
 * A plain holder of a door's ID, its lock and open states, and whether it had any video link.
 */
using Dratara.Racs.Domain.MainModule.Enumerations.Helper;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessDoorState
    {
        public bool DoorHadAnyVideoLink { get; set; }

        public int DoorID { get; set; }

        public DoorLockMode DoorLockMode { get; set; }

        public DoorOpenState DoorOpenState { get; set; }
    }
}
