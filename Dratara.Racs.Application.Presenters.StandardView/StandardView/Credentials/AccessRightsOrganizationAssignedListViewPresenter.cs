/*
 * Supplies the organizations tab for access rights by mapping organization links to access rights
 * ids. LinksOf gets one organization's access rights links from Organizations, and ObjectIdOf
 * reads the access rights id from each link. These two overrides are all this type adds; the rest
 * of the tab's work is inherited.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The organizations the access rights MasterDetailsViewParameters.Id (basic or not) are assigned to (their documents' organizations
    /// tab).
    /// </summary>
    [ViewPresenter]
    public class AccessRightsOrganizationAssignedListViewPresenter : ObjectOrganizationAssignedListViewPresenter<OrganizationAccessRights>
    {
        public AccessRightsOrganizationAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRights;

        protected override IEnumerable<OrganizationAccessRights> LinksOf(int organizationId) => Organizations.GetRights(organizationId);

        protected override int ObjectIdOf(OrganizationAccessRights link) => link.AccessRightsID;
    }
}
