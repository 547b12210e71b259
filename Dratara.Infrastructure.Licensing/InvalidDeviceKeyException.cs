using System;

namespace Dratara.Infrastructure.Licensing
{
    /// <summary>
    /// The connected hardware key is not the one the licence is bound to.
    /// </summary>
    public class InvalidDeviceKeyException : Exception
    {
        public InvalidDeviceKeyException()
            : base("The connected hardware key is not the one the licence is bound to.")
        {
        }
    }
}
