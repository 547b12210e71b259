/*
 * Supplies the two type-specific overrides of ObjectOrganizationAssignedListViewPresenter for key
 * depositor terminals. LinksOf fetches an organization's assigned key depositor links through the
 * base class's Organizations member. ObjectIdOf reduces each link to the terminal id it points at.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The organizations the key depositor terminal MasterDetailsViewParameters.Id is assigned to (its document's organizations tab).
    /// </summary>
    [ViewPresenter]
    public class KeyDepositorVirtualTerminalOrganizationAssignedListViewPresenter : ObjectOrganizationAssignedListViewPresenter<OrganizationKeyDepositorVirtualTerminal>
    {
        public KeyDepositorVirtualTerminalOrganizationAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KeyDepositorVirtualTerminal;

        protected override IEnumerable<OrganizationKeyDepositorVirtualTerminal> LinksOf(int organizationId) => Organizations.GetAssignedKeyDepositor(organizationId);

        /// <summary>
        /// Reads KeyDepositorVirtualTerminalID, the terminal side of the organization link.
        /// </summary>
        protected override int ObjectIdOf(OrganizationKeyDepositorVirtualTerminal link) => link.KeyDepositorVirtualTerminalID;
    }
}
