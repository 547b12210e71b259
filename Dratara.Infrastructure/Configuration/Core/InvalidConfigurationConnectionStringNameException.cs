using System;

namespace Dratara.Infrastructure.Configuration.Core
{
    /// <summary>
    /// Raised when the settings hold no connection string of the name the program reads.
    /// </summary>
    public class InvalidConfigurationConnectionStringNameException : Exception
    {
        public InvalidConfigurationConnectionStringNameException(string connectionStringName)
            : base("The configuration holds no connection string named '" + connectionStringName + "'.")
        {
        }
    }
}
