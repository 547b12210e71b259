/*
 * Lists the fingerprint devices assigned to an organization. The organization assigned-list base
 * does the work, told here which OrganizationFingerprintDevice properties hold the device ID and
 * display name.
 */
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain list of the fingerprint devices assigned to an organization.</summary>
    public class OrganizationFingerprintDeviceAssignedListView : PlainOrganizationAssignedListView<OrganizationFingerprintDevice>, IOrganizationFingerprintDeviceAssignedListView
    {
        protected override string ObjectIdField => nameof(OrganizationFingerprintDevice.FingerprintDeviceID);

        protected override string ObjectNameField => nameof(OrganizationFingerprintDevice.FingerprintDeviceUserFriendlyName);

        /// <summary>
        /// The setter stores into the base property, so either property reads the same handler. The
        /// typed getter's cast throws if another events type was stored there.
        /// </summary>
        public new IOrganizationFingerprintDeviceAssignedListViewEvents EventsHandler
        {
            get { return (IOrganizationFingerprintDeviceAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
