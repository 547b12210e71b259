using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Enumerations.Helper;

namespace Dratara.Domain.Core.Entities
{
    /// <summary>
    /// The lock mode and open state of a door. It stands in the namespace its callers import, in
    /// the access-control domain that holds the door's enumerations.
    /// </summary>
    public class AccessDoorObjectState : EntityBase, IObjectState
    {
        public int DoorID { get; set; }

        /// <summary>The door's name, as the doors monitor lists it (its presenter sets it).</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string DoorDisplayName { get; set; }

        public DoorLockMode DoorLockMode { get; set; }

        public DoorOpenState DoorOpenState { get; set; }
    }
}
