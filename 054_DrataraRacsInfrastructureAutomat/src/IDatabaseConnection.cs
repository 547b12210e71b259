/*
 * Exposes read-only connection settings: data source, connection string and provider name.
 */
namespace Dratara.Racs.Infrastructure.Automation
{
    public interface IDatabaseConnection
    {
        string DataSource { get; }

        string ConnectionString { get; }

        string ProviderName { get; }
    }
}
