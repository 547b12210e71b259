/*
 * Offers the communication servers not yet linked to an organization and links each ticked one
 * with the access level chosen in the dialog. The organization id comes from the base assign
 * dialog. Linked servers are read from the organizations service, and all servers from the
 * communication server proxy service.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The dialog that assigns communication servers to the organization AssignViewParameters.Id, with the access level chosen.</summary>
    [ViewPresenter]
    public class OrganizationCommunicationServerAssignViewPresenter : EntityAssignViewPresenter<IOrganizationCommunicationServerAssignView, CommunicationServer>, IOrganizationCommunicationServerAssignViewPresenter, IOrganizationCommunicationServerAssignViewEvents
    {
        public OrganizationCommunicationServerAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Organization;

        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<CommunicationServer> GetAssignable(int organizationId)
        {
            // Holds the ids of servers already linked. With {2} linked and servers 1, 2 and 4
            // available, servers 1 and 4 are offered.
            var assigned = new HashSet<int>(Organizations.GetCommunicationServers(organizationId).Select(a => a.CommunicationServerID));
            return GetProxyService<ICommunicationServerProxyService>().GetAll().Where(e => !assigned.Contains(e.ID));
        }

        protected override void FillControls(CommunicationServer[] available)
        {
            DialogView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            DialogView.FillControls(available);
        }

        protected override void Assign(int organizationId, int[] ids)
        {
            foreach (var id in ids)
            {
                // Makes one call per ticked id. The operator is recorded as
                // ModificationInfo.UpdatedBy instead of a GrantedBy field, and is 0 with no
                // current operator. The level is read from the view on each pass, so all the new
                // links share it.
                Organizations.AssignCommunicationServer(organizationId, new OrganizationCommunicationServer { OrganizationID = organizationId, CommunicationServerID = id, AccessLevel = DialogView.AccessLevel,
                    ModificationInfo = new Dratara.Domain.Core.ModificationInfo { UpdatedBy = CurrentOperator?.ID ?? 0 } });
            }
        }
    }
}
