namespace Dratara.Cytabex.Domain.MainModule.Enumerations
{
    /// <summary>
    /// The synchronization states of a camera device's objects (a channel's SynchronizationState): 1, the object no longer
    /// exists on the device itself.
    /// </summary>
    public enum CctvDeviceStates : byte
    {
        Synchronized = 0,
        DeviceObjectNotExistOnPhysicalSide = 1
    }
}
