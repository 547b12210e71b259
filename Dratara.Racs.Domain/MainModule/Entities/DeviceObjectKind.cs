using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The kinds of a device's objects (the same numbers as DeviceObject.ObjectKinds).
    /// </summary>
    public enum DeviceObjectKind : byte
    {
        In = BaseDeviceObject.ObjectKinds.ControllerInputDevice,
        Out = BaseDeviceObject.ObjectKinds.ControllerOutputDevice,
        Credential = BaseDeviceObject.ObjectKinds.CredentialDataInput,
        PinPad = BaseDeviceObject.ObjectKinds.Keyboard,
        Display = BaseDeviceObject.ObjectKinds.Display,
        PowerSupply = BaseDeviceObject.ObjectKinds.PowerSupply,
    }
}
