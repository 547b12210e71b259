/*
 * Write-only text slots for the key depositor view: terminal name and MAC address labels, a status
 * group, and the start button.
 */
namespace Dratara.Application.Views.StandardView.Core
{
    public interface IKeyDepositorConfigurationSynchronizationViewLocalizableElements
    {
        string GroupKeyDepositorDetailsText { set; }
        string LabelKeyDepositorTerminalName { set; }
        string LabelKeyDepositorTerminalMacAddress { set; }
        string GroupSynchronizationStatusText { set; }
        string ButtonStartText { set; }
    }
}
