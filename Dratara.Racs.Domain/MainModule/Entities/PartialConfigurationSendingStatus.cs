/*
 * Outcomes of sending part of a configuration, including synchronization results, numbered 0 to 3.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum PartialConfigurationSendingStatus
    {
        Error,
        Success,
        SynchronizationError,
        SynchronizationSuccess,
    }
}
