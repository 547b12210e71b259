namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the automation point function key optimistic concurrency view that its presenter sets.
    /// </summary>
    public interface IAutomationPointFunctionKeyOptimisticConcurrencyViewLocalizableElements
    {
    }
}
