/*
 * Lists an organization's rights-group links read from the organizations service. Rows are removed
 * here, and new ones are added through OrganizationAccessRightsGroupAssignViewPresenter. Each row
 * carries two IDs: GetObjectId reports the rights group's ID, while RemoveAssign removes by the
 * link's own ID.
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
    /// <summary>The access rights groups assigned to the organization (the view's Id), with the access level it has on them.</summary>
    [ViewPresenter]
    public class OrganizationAccessRightsGroupAssignedListViewPresenter
        : EntityAssignedListViewPresenter<IOrganizationAccessRightsGroupAssignedListView, OrganizationAccessRightsGroup>, IOrganizationAccessRightsGroupAssignedListViewEvents
    {
        public OrganizationAccessRightsGroupAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Organizations;

        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<OrganizationAccessRightsGroup> GetAssigned(int organizationId)
        {
            return Organizations.GetRightsGroups(organizationId);
        }

        protected override void FillControls(OrganizationAccessRightsGroup[] assigned)
        {
            // Access levels are filled before the rows here, whereas the visitors list fills its
            // rows first.
            AssignedListView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            AssignedListView.FillControls(assigned);
        }

        protected override int GetObjectId(OrganizationAccessRightsGroup assigned)
        {
            // Reports the group's ID, not the link's; a link with ID 7 to group 3 gives 3.
            return assigned.AccessRightsGroupID;
        }

        protected override void RemoveAssign(int organizationId, OrganizationAccessRightsGroup assigned)
        {
            // Removal passes the link's own ID, 7 in that example, not the group's.
            Organizations.RemoveAssignedRightsGroup(organizationId, assigned.ID);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // The assign dialog is built directly with null run parameters, not through
            // PresenterManager.
            return new OrganizationAccessRightsGroupAssignViewPresenter(Services, null);
        }
    }
}
