namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the object map optimistic concurrency view that its presenter sets.
    /// </summary>
    public interface IObjectMapOptimisticConcurrencyViewLocalizableElements
    {
    }
}
