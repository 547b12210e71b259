namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the perimeter zone optimistic concurrency view that its presenter sets.
    /// </summary>
    public interface IPerimeterZoneOptimisticConcurrencyViewLocalizableElements
    {
    }
}
