namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines texts for localizable elements of the TcpSettingsOptimisticConcurrency View.
    /// </summary>
    public interface ITcpSettingsOptimisticConcurrencyViewLocalizableElements
    {
        /// <summary>
        /// Caption texts for the columns that hold the compared address and port values.
        /// </summary>
        string GridColumnIpAddressCaption { get; set; }
        string GridColumnPortCaption { get; set; }
    }
}
