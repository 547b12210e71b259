// The plainest working form of the organization's fingerprint device assign dialog, which no file holds.
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns fingerprint devices to an organization, at the access level chosen above the grid.</summary>
    public class OrganizationFingerprintDeviceAssignView : PlainOrganizationAssignView<FingerprintDevice>, IOrganizationFingerprintDeviceAssignView
    {
        public new IOrganizationFingerprintDeviceAssignViewEvents EventsHandler
        {
            get { return (IOrganizationFingerprintDeviceAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(FingerprintDevice[] fingerprintDevices)
        {
            Fill(fingerprintDevices);
        }
    }
}
