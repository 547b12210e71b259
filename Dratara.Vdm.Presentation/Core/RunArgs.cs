using System;
using System.Linq;

namespace Dratara.Vdm.Presentation.Core
{
    /// <summary>
    /// The switches of the device manager's command line.
    /// </summary>
    public static class RunArgs
    {
        public const string ServiceModeSwitch = "/service";

        /// <summary>
        /// True when the program was started with /service: the service tools are offered then.
        /// </summary>
        public static bool IsServiceMode()
        {
            return Environment.GetCommandLineArgs().Skip(1)
                .Any(arg => string.Equals(arg, ServiceModeSwitch, StringComparison.OrdinalIgnoreCase));
        }
    }
}
