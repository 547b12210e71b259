/*
 * Column captions for a virtual terminal concurrency grid: the controller and device name captions
 * can be read back, while the address and port captions are set-only.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmSystemVirtualTerminalOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnVirtualControllerCaption { get; set; }
        string GridColumnDeviceNameCaption { get; set; }
        string GridColumnlAddressCaption { set; }
        string GridColumnlPortCaption { set; }
    }
}
