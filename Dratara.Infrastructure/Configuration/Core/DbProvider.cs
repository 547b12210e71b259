namespace Dratara.Infrastructure.Configuration.Core
{
    /// <summary>
    /// The ADO.NET provider a connection string is meant for, by its invariant name.
    /// </summary>
    public class DbProvider
    {
        public const string SqlClient = "System.Data.SqlClient";

        public DbProvider(string providerName)
        {
            ProviderName = providerName;
        }

        public string ProviderName { get; private set; }
    }
}
