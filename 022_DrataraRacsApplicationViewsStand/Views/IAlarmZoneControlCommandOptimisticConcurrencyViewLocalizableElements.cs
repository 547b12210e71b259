namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the alarm zone control command optimistic concurrency view that its presenter sets.
    /// </summary>
    public interface IAlarmZoneControlCommandOptimisticConcurrencyViewLocalizableElements
    {
    }
}
