namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the network input optimistic concurrency view that its presenter sets.
    /// </summary>
    public interface INetworkInputOptimisticConcurrencyViewLocalizableElements
    {
    }
}
