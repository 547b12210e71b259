namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Texts of the composite command control command optimistic concurrency view that its presenter sets.
    /// </summary>
    public interface ICompositeCommandControlCommandOptimisticConcurrencyViewLocalizableElements
    {
    }
}
