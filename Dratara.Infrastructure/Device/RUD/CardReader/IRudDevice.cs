namespace Dratara.Infrastructure.Device.RUD.CardReader
{
    /// <summary>
    /// A connected USB card reader (writer), known by its serial number.
    /// </summary>
    public interface IRudDevice
    {
        string SerialNumber { get; }
    }
}
