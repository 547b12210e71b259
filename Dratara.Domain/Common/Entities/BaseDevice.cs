using Dratara.Domain.Core;

namespace Dratara.Domain.Common.Entities
{
    /// <summary>
    /// What every device of a controller has in common: where it is reached (its external, IP,
    /// address and its internal, RS bus, address).
    /// </summary>
    public abstract class BaseDevice : EntityBase
    {
        public string ExternalAddress { get; set; }

        public int InternalAddress { get; set; }

        /// <summary>
        /// Whether a device or an object of it exists on the controller (physical) or is only
        /// configured (virtual), as stored in its State.
        /// </summary>
        public static class States
        {
            public const byte Physical = BaseDeviceObject.States.Physical;

            public const byte Virtual = BaseDeviceObject.States.Virtual;
        }

        /// <summary>
        /// The same states as a reader's objects name them: in the reader (physical) or out of it.
        /// </summary>
        public enum State : byte
        {
            InReader = States.Physical,
            OutOfReader = States.Virtual,
        }

        /// <summary>
        /// The names of a device's fields, as grids bind them.
        /// </summary>
        public static class FieldName
        {
            public const string ID = "ID";

            public const string DisplayName = "DisplayName";
        }
    }
}
