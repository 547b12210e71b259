namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the network output optimistic concurrency view that its presenter sets.
    /// </summary>
    public interface INetworkOutputOptimisticConcurrencyViewLocalizableElements
    {
    }
}
