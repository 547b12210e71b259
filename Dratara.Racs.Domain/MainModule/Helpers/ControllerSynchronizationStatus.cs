/*
 * Five controller synchronization states, numbered 0 (FirmwareVersionWarning) to 4 (Synchronized)
 * by declaration order.
 */
namespace Dratara.Racs.Domain.MainModule.Helpers
{
    public enum ControllerSynchronizationStatus
    {
        FirmwareVersionWarning,
        Included,
        InternalConfigurationWarning,
        NotSynchronized,
        Synchronized,
    }
}
