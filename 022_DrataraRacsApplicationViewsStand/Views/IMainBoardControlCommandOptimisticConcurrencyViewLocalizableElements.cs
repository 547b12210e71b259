namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the main board control command optimistic concurrency view that its presenter sets.
    /// </summary>
    public interface IMainBoardControlCommandOptimisticConcurrencyViewLocalizableElements
    {
    }
}
