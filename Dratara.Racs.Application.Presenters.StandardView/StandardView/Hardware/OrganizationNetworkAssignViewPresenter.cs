/*
 * Offers the networks not yet linked to an organization and links each ticked one with the access
 * level chosen in the dialog, recording the current operator as the updater. The candidates come
 * from GetAllListItems, the same call the network select dialog uses.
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
    /// <summary>The dialog that assigns networks to the organization AssignViewParameters.Id, with the access level chosen.</summary>
    [ViewPresenter]
    public class OrganizationNetworkAssignViewPresenter : EntityAssignViewPresenter<IOrganizationNetworkAssignView, Network>, IOrganizationNetworkAssignViewPresenter, IOrganizationNetworkAssignViewEvents
    {
        public OrganizationNetworkAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Organization;

        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<Network> GetAssignable(int organizationId)
        {
            // Holds the ids of networks already linked to the organization. With {4} linked and
            // networks 4 and 9 listed, only 9 is offered.
            var assigned = new HashSet<int>(Organizations.GetNetworks(organizationId).Select(a => a.NetworkID));
            return GetProxyService<INetworkProxyService>().GetAllListItems().Where(e => !assigned.Contains(e.ID));
        }

        protected override void FillControls(Network[] available)
        {
            DialogView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            DialogView.FillControls(available);
        }

        protected override void Assign(int organizationId, int[] ids)
        {
            foreach (var id in ids)
            {
                // Makes one call per ticked id, each with the level read from the view and
                // UpdatedBy 0 when CurrentOperator is null. An empty selection makes no call.
                Organizations.AssignNetwork(organizationId, new OrganizationNetwork { OrganizationID = organizationId, NetworkID = id, AccessLevel = DialogView.AccessLevel,
                    ModificationInfo = new Dratara.Domain.Core.ModificationInfo { UpdatedBy = CurrentOperator?.ID ?? 0 } });
            }
        }
    }
}
