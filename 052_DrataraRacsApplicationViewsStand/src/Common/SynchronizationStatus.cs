/*
 * Synchronization states, numbered implicitly from 0 for NotStarted through 7 for None.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public enum SynchronizationStatus
    {
        NotStarted,
        Waiting,
        InProgress,
        Success,
        Error,
        Aborted,
        Unknown,
        None
    }
}
