/*
 * Write-only text slots for the fingerprint synchronization view: a device details group with
 * name, address and port labels, a status group, and start and abort buttons.
 */
namespace Dratara.Application.Views.StandardView.Core
{
    public interface IFingerprintConfigurationSynchronizationViewLocalizableElements
    {
        string GroupAccessFingerprintDetailsText { set; }
        string LabelAccessFingerprintName { set; }
        string LabelAccessFingerprintAddress { set; }
        string LabelAccessFingerprintPort { set; }
        string GroupSynchronizationStatusText { set; }
        string ButtonStartText { set; }
        string ButtonAbortText { set; }
    }
}
