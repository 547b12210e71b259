namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Texts of the access door group optimistic concurrency view that its presenter sets.
    /// </summary>
    public interface IAccessDoorGroupOptimisticConcurrencyViewLocalizableElements
    {
    }
}
