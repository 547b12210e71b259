namespace Dratara.Infrastructure.Device
{
    /// <summary>
    /// A device driver, made by an <see cref="IDraneNoriceFactory"/> from connection parameters.
    /// The configuration tools read the device's configuration from it and write it back.
    /// </summary>
    public interface IDraneNorice
    {
        IConfiguration ReadConfiguration();

        int WriteConfiguration(IConfiguration configuration);
    }
}
