namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the access zone function key optimistic concurrency view that its presenter sets.
    /// </summary>
    public interface IAccessZoneFunctionKeyOptimisticConcurrencyViewLocalizableElements
    {
    }
}
