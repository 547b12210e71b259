namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The error codes of a device's objects as the camera preset lists name them in their rows' notifications: an
    /// object that no longer exists on the device's side (its synchronization state).
    /// </summary>
    public static class SequenceCommandsErrorCodes
    {
        public const byte DeviceObjectNotExistOnPhysicalSide = SynchronizationState.NotExistOnPhysicalSide;
    }
}
