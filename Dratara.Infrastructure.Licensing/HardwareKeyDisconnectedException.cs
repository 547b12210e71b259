using System;

namespace Dratara.Infrastructure.Licensing
{
    /// <summary>
    /// The hardware key was disconnected while the program ran.
    /// </summary>
    public class HardwareKeyDisconnectedException : Exception
    {
        public HardwareKeyDisconnectedException()
            : base("The hardware key was disconnected while the program ran.")
        {
        }
    }
}
