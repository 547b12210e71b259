using System.Data.Common;

namespace Dratara.Infrastructure.Data.Core
{
    /// <summary>
    /// Opens connections to the program's database.
    /// </summary>
    public interface IDatabaseConnectionFactory
    {
        /// <summary>
        /// A new, closed connection for the configured connection string and provider.
        /// </summary>
        DbConnection CreateConnection();
    }
}
