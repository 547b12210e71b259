namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Texts of the event log entry optimistic concurrency view that its presenter sets.
    /// </summary>
    public interface IEventLogEntryOptimisticConcurrencyViewLocalizableElements
    {
    }
}
