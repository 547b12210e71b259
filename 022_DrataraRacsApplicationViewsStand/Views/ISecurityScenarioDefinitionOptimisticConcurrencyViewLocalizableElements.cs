namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the security scenario definition optimistic concurrency view that its presenter sets.
    /// </summary>
    public interface ISecurityScenarioDefinitionOptimisticConcurrencyViewLocalizableElements
    {
    }
}
