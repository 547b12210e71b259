/*
 * Texts for the virtual terminal list: column captions for controller, name, address, port and
 * online state, and button captions for zone configuration and initialization; some can be read
 * back, while others are set-only.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmSystemVirtualTerminalListViewLocalizableElements
    {
        string GridColumnVirtualControllerCaption { get; set; }
        string GridColumnDeviceNameCaption { get; set; }
        string GridColumnAddressCaption { set; }
        string GridColumnPortCaption { set; }
        string GridColumnIsOnlineCaption { get; set; }
        string ButtonConfigureZonesText { get; set; }
        string ButtonInitializeVirtualTerminalText { set; }
    }
}
