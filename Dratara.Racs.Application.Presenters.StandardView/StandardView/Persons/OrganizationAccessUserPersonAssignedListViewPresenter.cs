/*
 * Lists the persons linked to an organization with their access levels, and lets a link be removed
 * or new persons be assigned. GetAssigned reads the links, and GetObjectId keys them by person id.
 * Remove deletes a link by organization and person id. CreateAssignViewPresenter opens a new
 * person assign presenter on the same services. FillControls gives the view its rows before the
 * group and level lists, following the order the view needs for building its columns.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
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
    /// The the persons assigned to an organization, with their access levels.
    /// </summary>
    [ViewPresenter]
    public class OrganizationAccessUserPersonAssignedListViewPresenter : EntityAssignedListViewPresenter<IOrganizationAccessUserPersonAssignedListView, OrganizationAccessUserPerson>,
        IOrganizationAccessUserPersonAssignedListViewEvents
    {
        public OrganizationAccessUserPersonAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Organization;

        /// <summary>
        /// The assign and remove actions take their codes from the shared CommandCodes constants.
        /// </summary>
        protected override short AssignCommandCode => CommandCodes.Assign;

        protected override short RemoveAssignCommandCode => CommandCodes.RemovAssign;

        private IRacsOrganizationsService Organizations
        {
            // The organizations service is fetched through the server proxy on each access.
            get { return Services.GetService<IServerProxy>().GetService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<OrganizationAccessUserPerson> GetAssigned(int masterId)
        {
            // The result is passed on unchanged.
            return Organizations.GetUserPersons(masterId);
        }

        protected override int GetObjectId(OrganizationAccessUserPerson item)
        {
            // The person's id, not an id of the link, identifies a row.
            return item.AccessUserPersonID;
        }

        protected override void FillControls(OrganizationAccessUserPerson[] items)
        {
            // The rows first: the view makes its group and level columns when it gets its first rows (if not loaded yet).
            AssignedListView.FillControls(items);
            // Every group is fetched, regardless of which groups the listed persons belong to.
            AssignedListView.FillGroups(Services.GetService<IServerProxy>().GetService<IAccessUserGroupProxyService>().GetAllListItems());
            // These levels are the same list that OrganizationAccessUserPersonAssignViewPresenter
            // offers when assigning.
            AssignedListView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
        }

        protected override void Remove(int masterId, int id)
        {
            // The link is removed by organization id and person id together.
            Organizations.RemoveAssignedUserPerson(masterId, id);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // A new assign presenter is built on each call, sharing these services and given no
            // run parameters.
            return new OrganizationAccessUserPersonAssignViewPresenter(Services, null);
        }
    }
}
