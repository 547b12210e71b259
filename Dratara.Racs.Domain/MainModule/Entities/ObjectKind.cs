using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The kinds of a device's objects under the short names the device nodes use (the same numbers as
    /// DeviceObject.ObjectKinds).
    /// </summary>
    public enum ObjectKind : byte
    {
        Input = BaseDeviceObject.ObjectKinds.ControllerInputDevice,
        Output = BaseDeviceObject.ObjectKinds.ControllerOutputDevice,
        CDI = BaseDeviceObject.ObjectKinds.CredentialDataInput,
        KBD = BaseDeviceObject.ObjectKinds.Keyboard,
        LCD = BaseDeviceObject.ObjectKinds.Display,
        Power = BaseDeviceObject.ObjectKinds.PowerSupply,
    }
}
