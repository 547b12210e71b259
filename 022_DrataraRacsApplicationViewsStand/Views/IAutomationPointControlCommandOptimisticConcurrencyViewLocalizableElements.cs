namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the automation point control command optimistic concurrency view that its presenter sets.
    /// </summary>
    public interface IAutomationPointControlCommandOptimisticConcurrencyViewLocalizableElements
    {
    }
}
