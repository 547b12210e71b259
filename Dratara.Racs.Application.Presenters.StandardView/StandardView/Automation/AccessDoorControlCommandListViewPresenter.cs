/*
 * Shows the control commands assigned to one access door, given by the base's OwnerId, and opens
 * the add and edit dialogs for them. Deleting goes through the door service, which needs the
 * owning door loaded again from the row's door ID. The list view is filled with the command list,
 * the function list and the assignment rows.
 */
using System.Collections.Generic;
using System.Linq;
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
    /// The control commands assigned to a access door (the view's ID).
    /// </summary>
    [ViewPresenter]
    public class AccessDoorControlCommandListViewPresenter
        : ControlCommandAssignedListViewPresenter<IAccessDoorControlCommandListView, AccessDoorControlCommand>,
          IAccessDoorControlCommandListViewEvents
    {
        public AccessDoorControlCommandListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.ControlCommand; }
        }

        protected override IEnumerable<AccessDoorControlCommand> GetEntities()
        {
            // Returns every assignment whose owner is the door in OwnerId.
            return this.DataService<IAccessDoorProxyService>().GetAccessDoorControlCommands(OwnerId);
        }

        protected override AccessDoorControlCommand GetEntity(int id)
        {
            return this.DataService<IAccessDoorProxyService>().GetAccessDoorControlCommandById(id);
        }

        protected override void DeleteEntity(AccessDoorControlCommand entity)
        {
            var service = this.DataService<IAccessDoorProxyService>();
            // Loads the owning door from the row itself, then removes the row's ID from it.
            service.RemoveAssignedAccessDoorControlCommand(service.GetById(entity.AccessDoorID), entity.ID);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // The add dialog gets null run parameters.
            return PresenterManager.CreatePresenterInstance<IAccessDoorControlCommandAddViewPresenter>(null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The edit dialog's run parameters are the assignment ID as text.
            return PresenterManager.CreatePresenterInstance<IAccessDoorControlCommandEditViewPresenter>(id.ToString());
        }

        protected override void FillControls(IList<ControlCommand> controlCommands, IList<Function> functions, AccessDoorControlCommand[] entities)
        {
            // Fills both lookup lists before the rows.
            ListView.FillControlCommands(controlCommands);
            ListView.FillFunctions(functions);
            ListView.FillControls(entities);
        }
    }
}
