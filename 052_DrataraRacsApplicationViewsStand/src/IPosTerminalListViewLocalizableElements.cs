/*
 * Readable and writable captions for the PosTerminal list grid's columns. The PosTerminal
 * optimistic concurrency view also inherits this interface.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPosTerminalListViewLocalizableElements
    {
        string GridColumnVirtualControllerCaption { get; set; }
        string GridColumnDeviceNameCaption { get; set; }
        string GridColumnAuthorizationTimeoutCaption { get; set; }
        string GridColumnAuthenticationTimeoutCaption { get; set; }
    }
}
