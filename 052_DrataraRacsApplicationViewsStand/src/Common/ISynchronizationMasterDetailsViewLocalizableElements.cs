/*
 * Set-only caption texts for a synchronization master-details screen; the view cannot hand them
 * back.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ISynchronizationMasterDetailsViewLocalizableElements
    {
        string LabelInformation { set; }
        string GroupSynchronizationDeviceListText { set; }
        string GroupSynchronizationDeviceDetailsText { set; }
    }
}
