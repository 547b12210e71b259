/*
 * Supplies the generic assigned-list base with the fire protection system virtual terminals linked
 * to one organization. It reads the links through the organizations service and tells the base
 * each link's terminal id. It deletes a link by the link's own ID and creates the dialog that adds
 * more links. The base passes the organization id into each of these hooks.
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
    /// <summary>The fire protection system virtual terminals assigned to the organization (the view's Id), with the access level it has on them.</summary>
    [ViewPresenter]
    public class OrganizationFireProtectionSystemVirtualTerminalAssignedListViewPresenter
        : EntityAssignedListViewPresenter<IOrganizationFireProtectionSystemVirtualTerminalAssignedListView, OrganizationFireProtectionSystemVirtualTerminal>, IOrganizationFireProtectionSystemVirtualTerminalAssignedListViewEvents
    {
        public OrganizationFireProtectionSystemVirtualTerminalAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The code is Organizations, not a terminal code, matching the organization master details
        /// presenter that hosts this list as a tab.
        /// </summary>
        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Organizations;

        /// <summary>
        /// The proxy is looked up on every read; this class keeps no reference to it.
        /// </summary>
        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<OrganizationFireProtectionSystemVirtualTerminal> GetAssigned(int organizationId)
        {
            // Returns the link records, not the terminals themselves, so each row carries the
            // terminal id and the access level together.
            return Organizations.GetFireProtectionSystemVirtualTerminals(organizationId);
        }

        protected override void FillControls(OrganizationFireProtectionSystemVirtualTerminal[] assigned)
        {
            // the rows first: the view makes its level column (and its look-up) when it gets its first rows
            AssignedListView.FillControls(assigned);
            // The level items come from OrganizationAccessLevels, the same source the assign
            // dialogs use for the level the user picks.
            AssignedListView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
        }

        protected override int GetObjectId(OrganizationFireProtectionSystemVirtualTerminal assigned)
        {
            // The object id is the terminal's id, which differs from the link's own ID that
            // RemoveAssign sends.
            return assigned.FireProtectionSystemVirtualTerminalID;
        }

        protected override void RemoveAssign(int organizationId, OrganizationFireProtectionSystemVirtualTerminal assigned)
        {
            // The link's ID is passed here, not FireProtectionSystemVirtualTerminalID: for
            // example, link 15 joining terminal 4 is removed with 15.
            Organizations.RemoveAssignedFireProtectionSystemVirtualTerminal(organizationId, assigned.ID);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // The dialog is built directly with null run parameters, so nothing reaches it through
            // the constructor string.
            return new OrganizationFireProtectionSystemVirtualTerminalAssignViewPresenter(Services, null);
        }
    }
}
