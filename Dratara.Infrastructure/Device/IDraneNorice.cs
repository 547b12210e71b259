namespace Dratara.Infrastructure.Device
{
    /// <summary>
    /// A device the configuration tools talk to: what it is, how it is reached, and reading and
    /// writing its configuration.
    /// </summary>
    public interface IDraneNorice
    {
        string Name { get; }

        string FullName { get; }

        string Version { get; }

        string FirmwareVersion { get; }

        string Description { get; }

        ConnectionParameters ConnectionParameters { get; }

        bool Connect();

        bool Close();

        bool IsOpen();

        IConfiguration CreateConfiguration();

        IConfiguration ReadConfiguration();

        int WriteConfiguration(IConfiguration configuration);
    }
}
