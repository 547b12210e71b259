using System;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Exceptions
{
    /// <summary>
    /// A device can't replace another: an object of the replaced device that the configuration uses
    /// has no object of the same kind and name on the new device to refer to.
    /// </summary>
    public class DeviceReplaceNoReferenceToObjectException : Exception
    {
        public DeviceReplaceNoReferenceToObjectException(string deviceName, string objectName)
            : base(string.Format("The new device has no object {1} that the configuration of device {0} uses", deviceName, objectName))
        {
        }
    }
}
