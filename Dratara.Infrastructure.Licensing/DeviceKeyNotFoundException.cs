using System;

namespace Dratara.Infrastructure.Licensing
{
    /// <summary>
    /// The hardware key that the licence is bound to is not connected.
    /// </summary>
    public class DeviceKeyNotFoundException : Exception
    {
        public DeviceKeyNotFoundException()
            : base("The hardware key that the licence is bound to is not connected.")
        {
        }
    }
}
