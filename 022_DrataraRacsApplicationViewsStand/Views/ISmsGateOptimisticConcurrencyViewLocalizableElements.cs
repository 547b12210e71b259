namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the sms gate optimistic concurrency view that its presenter sets.
    /// </summary>
    public interface ISmsGateOptimisticConcurrencyViewLocalizableElements
    {
    }
}
