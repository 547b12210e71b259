/*
 * Lists the control commands assigned to the automation point whose ID is OwnerId, supplying the
 * automation-point data calls to ControlCommandAssignedListViewPresenter. Rows come from the
 * automation point service. The add and edit dialogs are created through PresenterManager, with
 * the edit dialog receiving the assignment ID as a string. Deleting fetches the point that holds
 * the assignment before removing it by ID.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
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
    /// The control commands assigned to a automation point (the view's ID).
    /// </summary>
    [ViewPresenter]
    public class AutomationPointControlCommandListViewPresenter
        : ControlCommandAssignedListViewPresenter<IAutomationPointControlCommandListView, AutomationPointControlCommand>,
          IAutomationPointControlCommandListViewEvents
    {
        public AutomationPointControlCommandListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The add, edit and delete actions use the shared CommandCodes button codes.
        /// </summary>
        protected override short AddCommandCode => CommandCodes.AddButton;

        protected override short EditCommandCode => CommandCodes.EditButton;

        protected override short DeleteCommandCode => CommandCodes.DeleteButton;

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.ControlCommand; }
        }

        protected override IEnumerable<AutomationPointControlCommand> GetEntities()
        {
            // Only assignments of the point given by OwnerId are returned.
            return this.DataService<IAutomationPointProxyService>().GetAutomationPointControlCommands(OwnerId);
        }

        protected override AutomationPointControlCommand GetEntity(int id)
        {
            return this.DataService<IAutomationPointProxyService>().GetAutomationPointControlCommandById(id);
        }

        protected override void DeleteEntity(AutomationPointControlCommand entity)
        {
            var service = this.DataService<IAutomationPointProxyService>();
            // The owning point comes from the entity's AutomationPointID, not from OwnerId, and is
            // passed to the service together with the assignment ID.
            service.RemoveAssignedAutomationPointControlCommand(service.GetById(entity.AutomationPointID), entity.ID);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // The add dialog is created with null run parameters.
            return PresenterManager.CreatePresenterInstance<IAutomationPointControlCommandAddViewPresenter>(null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The ID is passed as text; for example, 42 becomes "42".
            return PresenterManager.CreatePresenterInstance<IAutomationPointControlCommandEditViewPresenter>(id.ToString());
        }

        protected override void FillControls(IList<ControlCommand> controlCommands, IList<Function> functions, AutomationPointControlCommand[] entities)
        {
            // Fills the command and function lookups and then the rows, all from the arguments the
            // base class supplies.
            ListView.FillControlCommands(controlCommands);
            ListView.FillFunctions(functions);
            ListView.FillControls(entities);
        }
    }
}
