/*
 * Supplies the organizations tab for an access rights group by adapting the generic
 * organization-assignment list to organization-to-group links.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The organizations the access rights group MasterDetailsViewParameters.Id is assigned to (its document's organizations tab).
    /// </summary>
    [ViewPresenter]
    public class AccessRightGroupOrganizationAssignedListViewPresenter : ObjectOrganizationAssignedListViewPresenter<OrganizationAccessRightsGroup>
    {
        public AccessRightGroupOrganizationAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRightsGroup;

        /// <summary>
        /// For an organization id, returns that organization's links to access rights groups from
        /// the Organizations service.
        /// </summary>
        protected override IEnumerable<OrganizationAccessRightsGroup> LinksOf(int organizationId) => Organizations.GetRightsGroups(organizationId);

        /// <summary>
        /// Reads the access rights group id out of one link; that id is how a link names its group.
        /// </summary>
        protected override int ObjectIdOf(OrganizationAccessRightsGroup link) => link.AccessRightsGroupID;
    }
}
