/*
 * Write-only texts for the device initialization dialog: two group headers, terminal name, address
 * and port labels, and start and close buttons.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IFireProtectionSystemDeviceInitializationViewLocalizableElements
    {
        string GroupDeviceDetailsText { set; }
        string GroupInitializationStatusText { set; }
        string LabelTerminalName { set; }
        string LabelTerminalAddress { set; }
        string LabelTerminalPort { set; }
        string ButtonStartText { set; }
        string ButtonCloseText { set; }
    }
}
