using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// Whether a device or a device's object exists on the controller or is only configured, as
    /// stored in its State (the same numbers as BaseDeviceObject.States).
    /// </summary>
    public static class RacsItemState
    {
        public const byte Existing = BaseDeviceObject.States.Physical;

        public const byte Nonexistent = BaseDeviceObject.States.Virtual;
    }
}
