/*
 * Lists user groups and wires add, edit and delete to the group service. When MasterId is 0 it
 * lists all groups, and otherwise the groups returned by GetAllListItemsByGroup. FillControls
 * loads every group into the parent lookup before the rows, whichever subset is listed, so each
 * row's parent can be resolved. When a master group is set, the add dialog gets it as the parent.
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
    /// The list of the user groups: all, or the subgroups of the group the view was opened for; each row shows its
    /// parent group.
    /// </summary>
    [ViewPresenter]
    public class AccessUserGroupListViewPresenter : EntityListViewPresenter<IAccessUserGroupListView, AccessUserGroup>, IAccessUserGroupListViewEvents
    {
        public AccessUserGroupListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserGroup;

        private IAccessUserGroupProxyService GroupService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessUserGroupProxyService>(); }
        }

        protected override IEnumerable<AccessUserGroup> GetEntities()
        {
            // A MasterId of 0 means the view was opened for no particular group.
            return MasterId == 0 ? GroupService.GetAllListItems() : GroupService.GetAllListItemsByGroup(MasterId);
        }

        protected override void FillControls(AccessUserGroup[] entities)
        {
            // The full list is used here rather than entities, so parents outside the listed
            // subset still get their names.
            ListView.FillParentGroups(GroupService.GetAllListItems());
            ListView.FillControls(entities);
        }

        protected override AccessUserGroup GetEntity(int id)
        {
            return GroupService.GetById(id);
        }

        protected override void DeleteEntity(AccessUserGroup entity)
        {
            GroupService.Delete(entity, false, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return new AccessUserGroupAddViewPresenter(Services, null);
        }

        protected override object CreateAddViewParameters()
        {
            // null opens the add dialog with no preset parent. For example, MasterId 4 gives
            // GroupID 4, which the add presenter preselects because it is above 0.
            return MasterId == 0 ? null : new AccessUserGroupAddViewParameters { GroupID = MasterId };
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return new AccessUserGroupEditViewPresenter(Services, null);
        }

    }
}
