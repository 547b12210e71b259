using System;
using System.Linq;

namespace Dratara.Infrastructure.Configuration.Core
{
    /// <summary>
    /// The switches of the program's command line.
    /// </summary>
    public static class ApplicationCommandLineArgs
    {
        public const string StoreConfigurationInSpecialFolderSwitch = "/StoreConfigurationInSpecialFolder";

        /// <summary>
        /// True when the program was started with /StoreConfigurationInSpecialFolder: its settings
        /// then live in the common application data folder instead of beside the program.
        /// </summary>
        public static bool StoreConfigurationInSpecialFolder()
        {
            return Environment.GetCommandLineArgs().Skip(1)
                .Any(arg => string.Equals(arg, StoreConfigurationInSpecialFolderSwitch, StringComparison.OrdinalIgnoreCase));
        }
    }
}
