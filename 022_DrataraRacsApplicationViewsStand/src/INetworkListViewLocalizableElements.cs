/*
 * Captions for the network list's command buttons and grid columns. Each one is readable and
 * writable, unlike the write-only texts of the network add, edit and details screens.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface INetworkListViewLocalizableElements
    {
        string ButtonEnrollDevicesText { get; set; }
        string ButtonCommandsText { get; set; }
        string ButtonSendConfigurationDumpText { get; set; }
        string ButtonUpdateFirmwareText { get; set; }
        string GridColumnTypeCaption { get; set; }
        string GridColumnDisableCaption { get; set; }
        string GridColumnTimeZoneCaption { get; set; }
        string GridColumnAutomaticallyChangeSeasonalTimeCaption { get; set; }
        string GridColumnCommunicationServerCaption { get; set; }
    }
}
