namespace Dratara.Domain.Common.Entities
{
    /// <summary>
    /// The states of a controller's device (stored as a byte): normal, missing on the controller's
    /// side, or deleted by another user while a list showed it.
    /// </summary>
    public enum DeviceState
    {
        Normal = 0,
        DeviceObjectNotExistOnPhysicalSide = 1,
        Deleted = 2,
    }
}
