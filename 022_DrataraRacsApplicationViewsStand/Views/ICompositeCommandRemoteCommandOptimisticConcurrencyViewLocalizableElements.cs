namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Texts of the composite command remote command optimistic concurrency view that its presenter sets.
    /// </summary>
    public interface ICompositeCommandRemoteCommandOptimisticConcurrencyViewLocalizableElements
    {
    }
}
