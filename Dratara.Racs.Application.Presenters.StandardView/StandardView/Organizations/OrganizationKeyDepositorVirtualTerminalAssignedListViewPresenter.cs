/*
 * Supplies the generic assigned-list base with the key depositor virtual terminals linked to one
 * organization. It reads the links through the organizations service and reports each link's
 * terminal id. It removes a link by the link's own ID and creates the assign dialog. The same
 * read, GetAssignedKeyDepositor, is what the assign dialog uses to leave out terminals that are
 * already linked.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The key depositor virtual terminals assigned to the organization (the view's Id), with the access level it has on them.</summary>
    [ViewPresenter]
    public class OrganizationKeyDepositorVirtualTerminalAssignedListViewPresenter
        : EntityAssignedListViewPresenter<IOrganizationKeyDepositorVirtualTerminalAssignedListView, OrganizationKeyDepositorVirtualTerminal>, IOrganizationKeyDepositorVirtualTerminalAssignedListViewEvents
    {
        public OrganizationKeyDepositorVirtualTerminalAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Reports the Organizations code, as the other tabs of the organization document do,
        /// rather than a terminal code.
        /// </summary>
        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Organizations;

        /// <summary>
        /// The proxy is resolved on every access rather than held in a field.
        /// </summary>
        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<OrganizationKeyDepositorVirtualTerminal> GetAssigned(int organizationId)
        {
            // Yields link records, each holding the terminal id, the access level and the link's
            // own ID.
            return Organizations.GetAssignedKeyDepositor(organizationId);
        }

        protected override void FillControls(OrganizationKeyDepositorVirtualTerminal[] assigned)
        {
            // the rows first: the view makes its level column (and its look-up) when it gets its first rows
            AssignedListView.FillControls(assigned);
            // Level items come from OrganizationAccessLevels, the same list the assign dialog
            // fills.
            AssignedListView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
        }

        protected override int GetObjectId(OrganizationKeyDepositorVirtualTerminal assigned)
        {
            // Returns the terminal's id, not the link ID; RemoveAssign needs the link ID instead.
            return assigned.KeyDepositorVirtualTerminalID;
        }

        protected override void RemoveAssign(int organizationId, OrganizationKeyDepositorVirtualTerminal assigned)
        {
            // Removal is by link ID: for example, link 22 joining terminal 5 is removed by passing
            // 22, not 5.
            Organizations.RemoveAssignedKeyDepositorVirtualTerminal(organizationId, assigned.ID);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // Built directly with null run parameters; the constructor string carries nothing.
            return new OrganizationKeyDepositorVirtualTerminalAssignViewPresenter(Services, null);
        }
    }
}
