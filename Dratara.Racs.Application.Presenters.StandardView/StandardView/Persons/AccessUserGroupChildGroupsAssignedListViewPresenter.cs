using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The subgroups of a user group (its document's child groups tab): add a group under it, put other groups under it
    /// (assign), or take a subgroup out from under it.
    /// </summary>
    [ViewPresenter]
    public class AccessUserGroupChildGroupsAssignedListViewPresenter
        : EntityAssignedListViewPresenter<IAccessUserGroupChildGroupsAssignedListView, AccessUserGroup>, IAccessUserGroupChildGroupsAssignedListViewEvents
    {
        public AccessUserGroupChildGroupsAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserGroup;

        private IAccessUserGroupProxyService Groups => Services.Data<IAccessUserGroupProxyService>();

        protected override IEnumerable<AccessUserGroup> GetAssigned(int masterId) => Groups.GetAllListItemsByGroup(masterId);

        protected override void FillControls(AccessUserGroup[] items) => AssignedListView.FillControls(items);

        /// <summary>The view adds one group at a time, not the list of those assigned.</summary>
        protected override bool ReadAllAfterAssign => true;

        protected override IAssignViewPresenter CreateAssignViewPresenter() => new AccessUserGroupChildGroupsAssignViewPresenter(Services, null);

        protected override void Remove(int masterId, int id)
        {
            var original = Groups.GetById(id);
            var modified = original.Clone();
            modified.ParentID = null;
            Groups.Update(original, modified);
        }

        public void OnAddGroupCommand()
        {
            if (MasterId != 0)
            {
                new AccessUserGroupAddViewPresenter(Services, null).ShowDialog(result => RefreshView(), new AccessUserGroupAddViewParameters { GroupID = MasterId }, View);
            }
        }
    }
}
