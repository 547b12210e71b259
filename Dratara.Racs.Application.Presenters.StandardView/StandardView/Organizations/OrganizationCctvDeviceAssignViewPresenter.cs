/*
 * Lets an operator give an organization access to CCTV devices it is not yet linked to, all at one
 * access level picked in the dialog. GetAssignable, FillControls and Assign are the hooks this
 * presenter fills in for its EntityAssignViewPresenter base. Candidates are all devices from the
 * CCTV device proxy minus those matching an existing link's CctvDeviceID. Each picked id is sent
 * as its own OrganizationCctvDevice record through the organizations service.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The dialog that assigns CCTV devices to the organization AssignViewParameters.Id, with the access level chosen.</summary>
    [ViewPresenter]
    public class OrganizationCctvDeviceAssignViewPresenter : EntityAssignViewPresenter<IOrganizationCctvDeviceAssignView, CctvDevice>,
        IOrganizationCctvDeviceAssignViewPresenter, IOrganizationCctvDeviceAssignViewEvents
    {
        public OrganizationCctvDeviceAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Organizations;

        /// <summary>
        /// Resolved through GetProxyService on every use rather than kept.
        /// </summary>
        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<CctvDevice> GetAssignable(int organizationId)
        {
            // Linked CctvDeviceID values go into a set, giving constant-time checks and folding
            // duplicate links. Example: links to devices 3 and 4 give {3, 4}.
            var assigned = new HashSet<int>(Organizations.GetCctvDevices(organizationId).Select(a => a.CctvDeviceID));
            // Devices 3, 4 and 5 against {3, 4} offer only device 5. Where is lazy, so filtering
            // happens when the result is enumerated.
            return GetProxyService<ICctvDeviceProxyService>().GetAllListItems().Where(e => !assigned.Contains(e.ID));
        }

        protected override void FillControls(CctvDevice[] available)
        {
            // Access levels from OrganizationAccessLevels are filled ahead of the device list.
            DialogView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            DialogView.FillControls(available);
        }

        protected override void Assign(int organizationId, int[] ids)
        {
            // One AssignCctvDevice call per picked id. An empty selection makes no call, and a
            // throwing call leaves the earlier ids' calls already made.
            foreach (var id in ids)
            {
                // All links use DialogView.AccessLevel, read per id. GrantedBy falls back to 0
                // when no operator is current.
                Organizations.AssignCctvDevice(organizationId, new OrganizationCctvDevice
                {
                    OrganizationID = organizationId, CctvDeviceID = id, AccessLevel = DialogView.AccessLevel, GrantedBy = CurrentOperator?.ID ?? 0
                });
            }
        }
    }
}
