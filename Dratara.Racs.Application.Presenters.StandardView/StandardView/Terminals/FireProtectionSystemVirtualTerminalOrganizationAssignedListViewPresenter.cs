/*
 * Adapts the shared organization-assignment list to fire protection system terminals by supplying
 * three things: the object code, how one organization's links are read, and which field of a link
 * holds the terminal ID.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The organizations the fire protection system terminal MasterDetailsViewParameters.Id is assigned to (its document's organizations tab).
    /// </summary>
    [ViewPresenter]
    public class FireProtectionSystemVirtualTerminalOrganizationAssignedListViewPresenter : ObjectOrganizationAssignedListViewPresenter<OrganizationFireProtectionSystemVirtualTerminal>
    {
        public FireProtectionSystemVirtualTerminalOrganizationAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The same code the terminal documents of every make return, so both refer to one object
        /// type.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.FireProtectionSystemVirtualTerminal;

        /// <summary>
        /// Organizations comes from the base, and the links are read per organization ID.
        /// </summary>
        protected override IEnumerable<OrganizationFireProtectionSystemVirtualTerminal> LinksOf(int organizationId) => Organizations.GetFireProtectionSystemVirtualTerminals(organizationId);

        /// <summary>
        /// Reads the terminal side of a link; the organization side is not used here.
        /// </summary>
        protected override int ObjectIdOf(OrganizationFireProtectionSystemVirtualTerminal link) => link.FireProtectionSystemVirtualTerminalID;
    }
}
