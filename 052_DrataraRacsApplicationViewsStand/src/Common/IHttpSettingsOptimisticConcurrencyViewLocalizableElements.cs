/*
 * Readable and writable column captions for an HTTP settings conflict grid: name, server URL and
 * API URL.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IHttpSettingsOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnNameCaption { get; set; }
        string GridColumnUrlServerCaption { get; set; }
        string GridColumnUrlApiCaption { get; set; }
    }
}
