namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the virtual controller optimistic concurrency view that its presenter sets.
    /// </summary>
    public interface IVirtualControllerOptimisticConcurrencyViewLocalizableElements
    {
    }
}
