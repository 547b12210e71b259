/*
 * Lists an organization's fingerprint-device links with their access levels. Links are removed
 * through the organizations service, and an assign dialog adds more. It follows the same pattern
 * as the network and access-controller lists, except for how it builds the assign dialog.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The fingerprint devices assigned to the organization (the view's Id), with the access level it has on them.</summary>
    [ViewPresenter]
    public class OrganizationFingerprintDeviceAssignedListViewPresenter : EntityAssignedListViewPresenter<IOrganizationFingerprintDeviceAssignedListView, OrganizationFingerprintDevice>, IOrganizationFingerprintDeviceAssignedListViewEvents
    {
        public OrganizationFingerprintDeviceAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Organization;

        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<OrganizationFingerprintDevice> GetAssigned(int organizationId)
        {
            return Organizations.GetFingerprintDevices(organizationId);
        }

        protected override void FillControls(OrganizationFingerprintDevice[] assigned)
        {
            // The level look-up is filled before the rows, as in the access-controller and network
            // lists.
            AssignedListView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            AssignedListView.FillControls(assigned);
        }

        protected override int GetObjectId(OrganizationFingerprintDevice assigned)
        {
            // The device's id identifies the assigned object, while removal uses the link row's
            // ID.
            return assigned.FingerprintDeviceID;
        }

        protected override void RemoveAssign(int organizationId, OrganizationFingerprintDevice assigned)
        {
            // Passes the organization id and the link row's ID.
            Organizations.RemoveAssignedFingerprintDevice(organizationId, assigned.ID);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // Built directly from the shared services with null run parameters, not through the
            // presenter manager as the other organization lists do.
            return new OrganizationFingerprintDeviceAssignViewPresenter(Services, null);
        }
    }
}
