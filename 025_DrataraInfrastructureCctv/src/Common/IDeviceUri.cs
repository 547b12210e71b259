namespace Dratara.Infrastructure.Cctv.Common
{
    /// <summary>
    /// The device URI
    /// </summary>
    public interface IDeviceUri
    {
        /// <summary>
        /// Gets the host.
        /// </summary>
        /// <value>
        /// The host.
        /// </value>
        string Host { get; }
        /// <summary>
        /// Gets the port.
        /// </summary>
        /// <value>
        /// The port.
        /// </value>
        int Port { get; }
    }
}
