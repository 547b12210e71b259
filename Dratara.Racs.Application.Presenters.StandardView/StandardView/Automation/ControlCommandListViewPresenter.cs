/*
 * Shows control commands: those of one controller when the master ID is set, and all of them when
 * it is 0. Each row's activity schedule name is filled in from the full schedule list. Delete goes
 * through the controller service, and add and edit open the control command add and edit
 * presenters. A bound command opens the remote command dialog for the selected row.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The control commands of a controller (the view's ID), else all of them. The remote command dialog sends the
    /// focused command to its controller.
    /// </summary>
    [ViewPresenter]
    public class ControlCommandListViewPresenter
        : EntityListViewPresenter<IControlCommandListView, ControlCommand>,
          IControlCommandListViewEvents
    {
        public ControlCommandListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command 1154 is always enabled; OnExecuteRemoteCommand itself does nothing when no
            // row is selected.
            BindCommand(1154, OnExecuteRemoteCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.ControlCommand; }
        }

        protected override IEnumerable<ControlCommand> GetEntities()
        {
            var controllers = this.DataService<IAccessControllerProxyService>();
            // MasterId 0 means no controller was chosen, so every command is listed.
            return MasterId == 0 ? controllers.GetAllControlCommands() : controllers.GetControlCommandsByControllerId(MasterId);
        }

        protected override ControlCommand GetEntity(int id)
        {
            return this.DataService<IAccessControllerProxyService>().GetControlCommandById(id);
        }

        protected override void DeleteEntity(ControlCommand entity)
        {
            var controllers = this.DataService<IAccessControllerProxyService>();
            // The delete takes the controller entity, found by the command's controller ID (null
            // becomes 0), together with the command's ID.
            controllers.DeleteControlCommand(controllers.GetById(entity.AccessControllerID ?? 0), false, entity.ID);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // No run parameters are given; the add presenter takes its owner from the add
            // parameters instead.
            return PresenterManager.CreatePresenterInstance<IControlCommandAddViewPresenter>(null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The edit presenter receives the row ID as its run parameters string.
            return PresenterManager.CreatePresenterInstance<IControlCommandEditViewPresenter>(id.ToString());
        }

        protected override void FillControls(ControlCommand[] entities)
        {
            var schedules = this.DataService<IScheduleProxyService>().GetAll();
            foreach (var command in entities)
            {
                // A single schedule fetch serves every row; a null or unknown schedule ID leaves
                // the name null. The names are written onto the entities before the view receives
                // them.
                command.ActivityScheduleName = schedules.FirstOrDefault(s => s.ID == command.ActivityScheduleID)?.DisplayName;
            }
            ListView.FillControls(entities);
        }

        public void OnExecuteRemoteCommand()
        {
            // With nothing selected, nothing happens. Otherwise the row ID, an object, is
            // converted to int and sent with this list's system object code, so the dialog targets
            // a control command.
            var rowId = SelectedRowId;
            if (rowId == null)
            {
                return;
            }
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAccessControllerRemoteCommandViewPresenter>(null);
            Dialogs.Show(presenter, new AccessControllerRemoteCommandViewParameters(SystemObjectCode, System.Convert.ToInt32(rowId)), View);
        }
    }
}
