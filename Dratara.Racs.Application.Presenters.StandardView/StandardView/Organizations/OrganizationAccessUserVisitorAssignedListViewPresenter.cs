/*
 * Lists an organization's visitor links read through GetUserVisitors, the same read the visitor
 * assign dialog uses to leave linked visitors out. Rows are removed here, and new ones are added
 * through OrganizationAccessUserVisitorAssignViewPresenter. Each row holds two IDs: GetObjectId
 * reports the visitor's AccessUserPersonID, while RemoveAssign removes by the link's own ID.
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
    /// <summary>The visitors assigned to the organization (the view's Id), with the access level it has on them.</summary>
    [ViewPresenter]
    public class OrganizationAccessUserVisitorAssignedListViewPresenter
        : EntityAssignedListViewPresenter<IOrganizationAccessUserVisitorAssignedListView, OrganizationAccessUserPerson>, IOrganizationAccessUserVisitorAssignedListViewEvents
    {
        public OrganizationAccessUserVisitorAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Organizations;

        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<OrganizationAccessUserPerson> GetAssigned(int organizationId)
        {
            return Organizations.GetUserVisitors(organizationId);
        }

        protected override void FillControls(OrganizationAccessUserPerson[] assigned)
        {
            // the rows first: the view makes its level column (and its look-up) when it gets its first rows
            AssignedListView.FillControls(assigned);
            // User groups come from the group proxy service; they and the levels are filled after
            // the rows, as the comment above requires.
            AssignedListView.FillGroups(GetProxyService<IAccessUserGroupProxyService>().GetAllListItems());
            AssignedListView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
        }

        protected override int GetObjectId(OrganizationAccessUserPerson assigned)
        {
            // The person's ID, not the link's; a link with ID 12 to visitor 5 gives 5.
            return assigned.AccessUserPersonID;
        }

        protected override void RemoveAssign(int organizationId, OrganizationAccessUserPerson assigned)
        {
            // Removal passes the link's own ID, 12 in that example, not the visitor's.
            Organizations.RemoveAssignedUserPerson(organizationId, assigned.ID);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // The assign dialog is built directly with null run parameters.
            return new OrganizationAccessUserVisitorAssignViewPresenter(Services, null);
        }
    }
}
