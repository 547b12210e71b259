/*
 * Lets an operator give an organization access to user groups it does not have yet. GetAssignable
 * subtracts the organization's linked group ids from the full group list. FillControls loads the
 * access levels, then the candidate groups. Assign writes one link per selected group, all
 * carrying the dialog's chosen access level and the current operator's id. It also records those
 * links in LastAssignedObjects, so a caller can read afterwards exactly what the last assignment
 * stored.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Assigns to an organization, with the access level chosen, the user groups not yet assigned to it.
    /// </summary>
    [ViewPresenter]
    public class OrganizationAccessUserGroupAssignViewPresenter : EntityAssignViewPresenter<IOrganizationAccessUserGroupAssignView, AccessUserGroup>,
        IOrganizationAccessUserGroupAssignViewPresenter, IOrganizationAccessUserGroupAssignViewEvents
    {
        public OrganizationAccessUserGroupAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Organization;

        /// <summary>
        /// Starts empty. Each Assign replaces it with a new list rather than clearing it, so a
        /// reference taken earlier keeps the previous batch.
        /// </summary>
        public IList<OrganizationAccessUserGroup> LastAssignedObjects { get; private set; } = new List<OrganizationAccessUserGroup>();

        private IRacsOrganizationsService Organizations
        {
            get { return Services.GetService<IServerProxy>().GetService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<AccessUserGroup> GetAssignable(int masterId)
        {
            // Linked group ids go into a hash set for constant-time lookups. Groups 2 and 9
            // already linked leave every other group offered.
            var assigned = new HashSet<int>(Organizations.GetUserGroups(masterId).Select(a => a.AccessUserGroupID));
            // The filter is deferred and runs when the result is enumerated.
            return Services.GetService<IServerProxy>().GetService<IAccessUserGroupProxyService>().GetAllListItems().Where(e => !assigned.Contains(e.ID));
        }

        protected override void FillControls(AccessUserGroup[] items)
        {
            DialogView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            DialogView.FillControls(items);
        }

        protected override void Assign(int masterId, int[] ids)
        {
            // The list is replaced before any service call, so a run with an empty ids array
            // leaves it empty.
            LastAssignedObjects = new List<OrganizationAccessUserGroup>();
            foreach (var id in ids)
            {
                var link = new OrganizationAccessUserGroup { OrganizationID = masterId, AccessUserGroupID = id, AccessLevel = DialogView.AccessLevel,
                    ModificationInfo = new Dratara.Domain.Core.ModificationInfo { UpdatedBy = CurrentOperator?.ID ?? 0 } };
                // UpdatedBy is 0 when no operator is current.
                Organizations.AssignUserGroup(masterId, link);
                // A link is added only after AssignUserGroup returns, so if a call throws, the
                // list holds just the links stored before it.
                LastAssignedObjects.Add(link);
            }
        }
    }
}
