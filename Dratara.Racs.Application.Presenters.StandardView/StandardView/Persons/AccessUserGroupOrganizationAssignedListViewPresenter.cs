/*
 * Fills a user group's organizations tab through the generic organization list base class,
 * supplying the group's system object code and how to read the links. LinksOf returns the group
 * links of one organization, and ObjectIdOf takes each link's group id so the base class can match
 * the links to the group.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The organizations the user group MasterDetailsViewParameters.Id is assigned to (its document's organizations tab).
    /// </summary>
    [ViewPresenter]
    public class AccessUserGroupOrganizationAssignedListViewPresenter : ObjectOrganizationAssignedListViewPresenter<OrganizationAccessUserGroup>
    {
        public AccessUserGroupOrganizationAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserGroup;

        protected override IEnumerable<OrganizationAccessUserGroup> LinksOf(int organizationId) => Organizations.GetUserGroups(organizationId);

        protected override int ObjectIdOf(OrganizationAccessUserGroup link) => link.AccessUserGroupID;
    }
}
