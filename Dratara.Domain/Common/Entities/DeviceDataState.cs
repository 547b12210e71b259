namespace Dratara.Domain.Common.Entities
{
    /// <summary>
    /// The state of a controller's device as its icon shows it (the image version of the device's system object).
    /// </summary>
    public enum DeviceDataState : byte
    {
        Normal = 0,
    }
}
