/*
 * Lists door groups in the master pane, either those of one controller or all of them. MasterId
 * picks the mode: 0 means all controllers, and any other value is the controller whose groups are
 * shown. The same value drives the filtered-view flag, the controller column and the Id handed to
 * the add dialog. Delete and edit go through the group proxy service and the presenter manager.
 * OnExecuteRemoteCommand opens the controller remote commands for the selected row.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The groups of doors of a controller (the view's Id), or of all controllers.
    /// </summary>
    [ViewPresenter]
    public class AccessDoorGroupListViewPresenter : EntityListViewPresenter<IAccessDoorGroupListView, AccessDoorGroup>, IAccessDoorGroupListViewEvents
    {
        public AccessDoorGroupListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return SystemObjectImages.AccessDoorGroupOpen; }
        }

        private IAccessDoorGroupProxyService GroupService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessDoorGroupProxyService>(); }
        }

        protected override IEnumerable<AccessDoorGroup> GetEntities()
        {
            var groups = GroupService.GetAll();
            // With MasterId 0 every group is returned. With MasterId 3, only the groups whose
            // AccessControllerID is 3 are returned, filtered on the client after GetAll.
            return MasterId == 0 ? groups : groups.Where(g => g.AccessControllerID == MasterId);
        }

        protected override AccessDoorGroup GetEntity(int id)
        {
            return GroupService.GetById(id);
        }

        protected override void FillControls(AccessDoorGroup[] entities)
        {
            // The controller column appears only for MasterId 0, when rows of several controllers
            // can be listed. In a filtered list every row has the same controller, so the column
            // is removed.
            ListView.SetFilteredViewFlag(MasterId != 0);
            if (MasterId == 0)
            {
                ListView.ShowAccessControllerColumn();
            }
            else
            {
                ListView.RemoveAccessControllerColumn();
            }
            ListView.FillControls(entities);
        }

        protected override void DeleteEntity(AccessDoorGroup entity)
        {
            // Both flags of Delete are passed as false.
            GroupService.Delete(entity, false, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IAccessDoorGroupAddViewPresenter>();
        }

        protected override object CreateAddViewParameters()
        {
            // MasterId is handed over as Id. GroupID stays unset, so the add presenter preselects
            // no parent group.
            return new AccessDoorGroupAddViewParameters { Id = MasterId };
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The edit presenter receives the id as its run-parameter string.
            return PresenterManager.CreatePresenterInstance<IAccessDoorGroupEditViewPresenter>(id.ToString());
        }

        /// <summary>Opens the remote commands of the focused object.</summary>
        public void OnExecuteRemoteCommand()
        {
            // Nothing opens while no row is selected.
            if (SelectedRowId != null)
            {
                // The result callback ignores the outcome. The dialog gets this list's
                // SystemObjectCode, the door-group image code, and the selected row id converted
                // to int.
                PresenterManager.CreatePresenterInstance<IAccessControllerRemoteCommandViewPresenter>()
                    .ShowDialog(result => { }, new AccessControllerRemoteCommandViewParameters(SystemObjectCode, System.Convert.ToInt32(SelectedRowId)), View);
            }
        }
    }
}
