namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the optimistic concurrency view that its presenter sets.
    /// </summary>
    public interface IOptimisticConcurrencyViewLocalizableElements
    {
    }
}
