/*
 * Shows the user groups linked to an organization with their access levels, and supports removing
 * a link or adding new ones. Rows come from the organizations service and are keyed by group id.
 * Removal deletes the link by organization and group id, and adding opens a new
 * OrganizationAccessUserGroupAssignViewPresenter on the same services.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The the user groups assigned to an organization, with their access levels.
    /// </summary>
    [ViewPresenter]
    public class OrganizationAccessUserGroupAssignedListViewPresenter : EntityAssignedListViewPresenter<IOrganizationAccessUserGroupAssignedListView, OrganizationAccessUserGroup>,
        IOrganizationAccessUserGroupAssignedListViewEvents
    {
        public OrganizationAccessUserGroupAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Organization;

        private IRacsOrganizationsService Organizations
        {
            // The service is looked up through the server proxy on every use.
            get { return Services.GetService<IServerProxy>().GetService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<OrganizationAccessUserGroup> GetAssigned(int masterId)
        {
            return Organizations.GetUserGroups(masterId);
        }

        protected override int GetObjectId(OrganizationAccessUserGroup item)
        {
            // The row key is the group's id rather than an id of the link.
            return item.AccessUserGroupID;
        }

        protected override void FillControls(OrganizationAccessUserGroup[] items)
        {
            // Only the access-level list is loaded for this view, and it is loaded before the
            // rows.
            AssignedListView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            AssignedListView.FillControls(items);
        }

        protected override void Remove(int masterId, int id)
        {
            // The link is identified by the organization id and the group id.
            Organizations.RemoveAssignedUserGroup(masterId, id);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // A fresh assign presenter is built on each call, with null view run parameters.
            return new OrganizationAccessUserGroupAssignViewPresenter(Services, null);
        }
    }
}
