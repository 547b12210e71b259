namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the access door control command optimistic concurrency view that its presenter sets.
    /// </summary>
    public interface IAccessDoorControlCommandOptimisticConcurrencyViewLocalizableElements
    {
    }
}
