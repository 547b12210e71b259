using Dratara.Domain.Core;

namespace Dratara.Domain.Common.Entities
{
    /// <summary>
    /// What every object of a controller's device has in common: its comment, and the kinds and
    /// states it is sorted by.
    /// </summary>
    public abstract class BaseDeviceObject : EntityBase
    {
        public string Comment { get; set; }

        /// <summary>
        /// Whether an object is wired on the device (physical) or only configured (virtual), as
        /// stored in its State.
        /// </summary>
        public static class States
        {
            public const byte Physical = 0;

            public const byte Virtual = 1;
        }

        /// <summary>
        /// The kinds of a device's objects as stored in ObjectKind (0 asks for every kind).
        /// </summary>
        public static class ObjectKinds
        {
            public const byte ControllerInputDevice = 1;

            public const byte ControllerOutputDevice = 2;

            public const byte CredentialDataInput = 3;

            public const byte Keyboard = 4;

            public const byte Display = 5;

            public const byte PowerSupply = 6;
        }
    }
}
