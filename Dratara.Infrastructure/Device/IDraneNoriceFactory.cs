namespace Dratara.Infrastructure.Device
{
    /// <summary>
    /// Makes the driver of one device type for the given connection parameters.
    /// </summary>
    public interface IDraneNoriceFactory
    {
        IDraneNorice Make(ConnectionParameters connectionParameters);
    }
}
