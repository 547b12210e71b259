/*
 * Lists automation point groups: with MasterId 0 all of them plus the controller column, otherwise
 * the subgroups of group MasterId, with the view marked as filtered. Adding passes the master
 * group and its controller to the add dialog, editing opens the edit presenter with the ID as
 * text, and deleting goes to the group service. A remote command can be sent for the selected
 * group through the controller remote command dialog.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The automation point groups: the subgroups of a group (the view's ID), else all of them with their
    /// controller's column. The remote command dialog switches the focused group's points.
    /// </summary>
    [ViewPresenter]
    public class AutomationPointGroupListViewPresenter : EntityListViewPresenter<IAutomationPointGroupListView, AutomationPointGroup>,
        IAutomationPointGroupListViewEvents
    {
        public AutomationPointGroupListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.AutomationPointGroup; }
        }

        protected override IEnumerable<AutomationPointGroup> GetEntities()
        {
            var groups = this.DataService<IAutomationPointGroupProxyService>();
            return MasterId == 0 ? groups.GetAllListItems() : groups.GetByGroup(MasterId);
        }

        protected override AutomationPointGroup GetEntity(int id)
        {
            return this.DataService<IAutomationPointGroupProxyService>().GetById(id);
        }

        protected override void DeleteEntity(AutomationPointGroup entity)
        {
            this.DataService<IAutomationPointGroupProxyService>().Delete(entity, false, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IAutomationPointGroupAddViewPresenter>(null);
        }

        protected override object CreateAddViewParameters()
        {
            // The controller comes from the master group, since the add dialog takes it as the
            // owner; MasterId 9 on controller 2 gives Id 2 and GroupID 9, while MasterId 0 gives 0
            // and 0, which the add dialog turns into a group with no controller and no parent.
            var parent = MasterId == 0 ? null : GetEntity(MasterId);
            return new AutomationPointGroupAddViewParameters { Id = parent?.AccessControllerID ?? 0, GroupID = MasterId };
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return PresenterManager.CreatePresenterInstance<IAutomationPointGroupEditViewPresenter>(id.ToString());
        }

        protected override void FillControls(AutomationPointGroup[] entities)
        {
            // The flag and the column follow the same MasterId test as GetEntities, so the grid
            // matches the rows that were loaded.
            ListView.SetFilteredViewFlag(MasterId != 0);
            if (MasterId == 0)
            {
                ListView.ShowAccessControllerColumn();
            }
            ListView.FillControls(entities);
        }

        public void OnExecuteRemoteCommand()
        {
            var rowId = SelectedRowId;
            // Without a selected row no dialog is shown.
            if (rowId == null)
            {
                return;
            }
            var presenter = PresenterManager.CreatePresenterInstance<IAccessControllerRemoteCommandViewPresenter>(null);
            // The row ID is converted to an int and passed with this presenter's group object
            // code, so the dialog acts on that group.
            Dialogs.Show(presenter, new AccessControllerRemoteCommandViewParameters(SystemObjectCode, System.Convert.ToInt32(rowId)), View);
        }
    }
}
