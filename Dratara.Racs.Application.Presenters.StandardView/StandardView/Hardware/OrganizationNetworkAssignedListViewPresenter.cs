/*
 * Lists an organization's network links with their access levels. The base list supplies the
 * organization id, and this class reads and removes links through the organizations service and
 * opens the network assign dialog to add more.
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
    /// <summary>The networks assigned to the organization (the view's Id), with the access level it has on them.</summary>
    [ViewPresenter]
    public class OrganizationNetworkAssignedListViewPresenter : EntityAssignedListViewPresenter<IOrganizationNetworkAssignedListView, OrganizationNetwork>, IOrganizationNetworkAssignedListViewEvents
    {
        public OrganizationNetworkAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Organization;

        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<OrganizationNetwork> GetAssigned(int organizationId)
        {
            return Organizations.GetNetworks(organizationId);
        }

        protected override void FillControls(OrganizationNetwork[] assigned)
        {
            // The level look-up goes in before the rows, the reverse of the communication-server
            // list.
            AssignedListView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            AssignedListView.FillControls(assigned);
        }

        protected override int GetObjectId(OrganizationNetwork assigned)
        {
            // The network's own id stands for the assigned object, while removal below works on
            // the link row's ID.
            return assigned.NetworkID;
        }

        protected override void RemoveAssign(int organizationId, OrganizationNetwork assigned)
        {
            Organizations.RemoveAssignedNetwork(organizationId, assigned.ID);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // The assign dialog presenter is created by the presenter manager with no run
            // parameters.
            return PresenterManager.CreatePresenterInstance<IOrganizationNetworkAssignViewPresenter>();
        }
    }
}
