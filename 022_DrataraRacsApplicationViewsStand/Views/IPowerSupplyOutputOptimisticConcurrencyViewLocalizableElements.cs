namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the power supply output optimistic concurrency view that its presenter sets.
    /// </summary>
    public interface IPowerSupplyOutputOptimisticConcurrencyViewLocalizableElements
    {
    }
}
