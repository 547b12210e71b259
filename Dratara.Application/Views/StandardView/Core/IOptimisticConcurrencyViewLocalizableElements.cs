namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// Texts of the concurrency dialog that its presenter sets.
    /// </summary>
    public interface IOptimisticConcurrencyViewLocalizableElements
    {
    }
}
