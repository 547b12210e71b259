/*
 * Lets an operator give an organization access to fingerprint devices it is not yet linked to, all
 * at one access level chosen in the dialog. GetAssignable, FillControls and Assign are the hooks
 * this presenter fills in for its EntityAssignViewPresenter base. Candidates are every device from
 * the fingerprint device proxy whose ID is not an existing link's FingerprintDeviceID. Each picked
 * id is stored as its own OrganizationFingerprintDevice record through the organizations service.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Data;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The dialog that assigns fingerprint devices to the organization AssignViewParameters.Id, with the access level chosen.</summary>
    [ViewPresenter]
    public class OrganizationFingerprintDeviceAssignViewPresenter : EntityAssignViewPresenter<IOrganizationFingerprintDeviceAssignView, FingerprintDevice>,
        IOrganizationFingerprintDeviceAssignViewPresenter, IOrganizationFingerprintDeviceAssignViewEvents
    {
        public OrganizationFingerprintDeviceAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Organizations;

        /// <summary>
        /// Resolved through GetProxyService on every use rather than stored.
        /// </summary>
        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<FingerprintDevice> GetAssignable(int organizationId)
        {
            // Linked FingerprintDeviceID values go into a set for constant-time checks, with
            // duplicate links counted once. Example: links to devices 6 and 7 give {6, 7}.
            var assigned = new HashSet<int>(Organizations.GetFingerprintDevices(organizationId).Select(a => a.FingerprintDeviceID));
            // Devices 5, 6 and 7 against {6, 7} leave device 5. Where defers the filtering until
            // the result is enumerated.
            return GetProxyService<IFingerprintDeviceProxyService>().GetAllListItems().Where(e => !assigned.Contains(e.ID));
        }

        protected override void FillControls(FingerprintDevice[] available)
        {
            // Access level choices from OrganizationAccessLevels are filled before the device
            // list.
            DialogView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            DialogView.FillControls(available);
        }

        protected override void Assign(int organizationId, int[] ids)
        {
            // One AssignFingerprintDevice call per picked id. An empty array makes no call, and if
            // one throws, the calls for earlier ids have already been made.
            foreach (var id in ids)
            {
                // Each link carries DialogView.AccessLevel, read per id. GrantedBy is 0 when there
                // is no current operator.
                Organizations.AssignFingerprintDevice(organizationId, new OrganizationFingerprintDevice
                {
                    OrganizationID = organizationId, FingerprintDeviceID = id, AccessLevel = DialogView.AccessLevel, GrantedBy = CurrentOperator?.ID ?? 0
                });
            }
        }
    }
}
