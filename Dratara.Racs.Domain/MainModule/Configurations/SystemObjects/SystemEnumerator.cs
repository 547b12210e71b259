using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Configurations.SystemObjects
{
    /// <summary>
    /// System object codes as the device object nodes ask their pictures with (the same numbers as
    /// RacsSystemObjectCodes: a device object has the picture of the kind of object it is).
    /// </summary>
    public static class SystemEnumerator
    {
        public static class Id
        {
            public static class OId
            {
                public const short DeviceTerminal = (short)RacsSystemObjectCodes.CredentialDataInput;

                public const short DeviceObject = (short)RacsSystemObjectCodes.CredentialDataInput;

                public const short DeviceLine = (short)RacsSystemObjectCodes.Input;

                public const short DeviceOutputLine = (short)RacsSystemObjectCodes.Output;

                public const short DeviceDObject = (short)RacsSystemObjectCodes.Display;

                public const short DevicePowerSupply = (short)RacsSystemObjectCodes.PowerSupply;
            }
        }
    }
}
