namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Texts of the printer settings optimistic concurrency view that its presenter sets.
    /// </summary>
    public interface IPrinterSettingsOptimisticConcurrencyViewLocalizableElements
    {
    }
}
