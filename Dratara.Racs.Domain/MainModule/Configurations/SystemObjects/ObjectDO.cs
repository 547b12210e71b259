using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Domain.MainModule.Configurations.SystemObjects
{
    /// <summary>
    /// A device's objects (DO) as the device object nodes name their kinds.
    /// </summary>
    public static class ObjectDO
    {
        /// <summary>
        /// The kinds of a device's objects (the same numbers as BaseDeviceObject.ObjectKinds).
        /// </summary>
        public enum ObjectKind : byte
        {
            Input = BaseDeviceObject.ObjectKinds.ControllerInputDevice,
            Output = BaseDeviceObject.ObjectKinds.ControllerOutputDevice,
            CredentialDataInput = BaseDeviceObject.ObjectKinds.CredentialDataInput,
            Keyboard = BaseDeviceObject.ObjectKinds.Keyboard,
            DO_LCD = BaseDeviceObject.ObjectKinds.Display,
            DO_Power_Supply = BaseDeviceObject.ObjectKinds.PowerSupply,
        }
    }
}
