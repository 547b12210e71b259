namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Texts of the visit zone optimistic concurrency view that its presenter sets.
    /// </summary>
    public interface IVisitZoneOptimisticConcurrencyViewLocalizableElements
    {
    }
}
