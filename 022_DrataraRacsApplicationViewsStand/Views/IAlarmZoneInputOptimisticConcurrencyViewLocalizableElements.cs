namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the alarm zone input optimistic concurrency view that its presenter sets.
    /// </summary>
    public interface IAlarmZoneInputOptimisticConcurrencyViewLocalizableElements
    {
    }
}
