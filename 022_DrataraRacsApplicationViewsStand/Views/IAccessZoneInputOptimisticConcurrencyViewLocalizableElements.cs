namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the access zone input optimistic concurrency view that its presenter sets.
    /// </summary>
    public interface IAccessZoneInputOptimisticConcurrencyViewLocalizableElements
    {
    }
}
