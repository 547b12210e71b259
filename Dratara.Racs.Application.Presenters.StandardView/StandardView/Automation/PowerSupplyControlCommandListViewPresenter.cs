/*
 * Lists the control commands assigned to the power supply whose id is OwnerId. Each row carries
 * display texts for its function parameter's type and value. Both the whole list from GetEntities
 * and the single row from GetEntity go through WithParameterTexts, which fetches all functions and
 * writes those two texts onto each row. A delete reloads the row's power supply and removes the
 * command id from it. The add and edit presenters are created through PresenterManager.
 */
using System.Collections.Generic;
using System.Linq;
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
    /// The control commands assigned to a power supply (the view's ID).
    /// </summary>
    [ViewPresenter]
    public class PowerSupplyControlCommandListViewPresenter
        : ControlCommandAssignedListViewPresenter<IPowerSupplyControlCommandListView, PowerSupplyControlCommand>,
          IPowerSupplyControlCommandListViewEvents
    {
        public PowerSupplyControlCommandListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.PowerSupplyControlCommand; }
        }

        protected override IEnumerable<PowerSupplyControlCommand> GetEntities()
        {
            // ToArray turns the service result into the array WithParameterTexts takes.
            return WithParameterTexts(this.DataService<IPowerSupplyProxyService>().GetPowerSupplyControlCommands(OwnerId).ToArray());
        }

        protected override PowerSupplyControlCommand GetEntity(int id)
        {
            // The one fetched row is passed as a one-element params array and read back as element
            // 0.
            return WithParameterTexts(this.DataService<IPowerSupplyProxyService>().GetPowerSupplyControlCommandById(id))[0];
        }

        protected override void DeleteEntity(PowerSupplyControlCommand entity)
        {
            var service = this.DataService<IPowerSupplyProxyService>();
            // The power supply is fetched by the row's PowerSupplyID, not by OwnerId, and the
            // command id is removed from it.
            service.RemoveAssignedPowerSupplyControlCommand(service.GetById(entity.PowerSupplyID), entity.ID);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IPowerSupplyControlCommandAddViewPresenter>(null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The row id goes as text, the edit presenter's run parameter; the add presenter above
            // gets null.
            return PresenterManager.CreatePresenterInstance<IPowerSupplyControlCommandEditViewPresenter>(id.ToString());
        }

        protected override void FillControls(IList<ControlCommand> controlCommands, IList<Function> functions, PowerSupplyControlCommand[] entities)
        {
            // Rows first, then the command list, then the function list.
            ListView.FillControls(entities);
            ListView.FillControlCommands(controlCommands);
            ListView.FillFunctions(functions);
        }

        /// <summary>The rows with their parameters' texts, as the assign dialogs show the parameter.</summary>
        private PowerSupplyControlCommand[] WithParameterTexts(params PowerSupplyControlCommand[] rows)
        {
            // Fetches the full function list on every call. The lambda stores, on each row, the
            // type text and value text that FunctionParameterTexts.Apply gives for that row.
            return FunctionParameterTexts.Apply(this.DataService<IFunctionService>().GetAll(), Services.GetService<IServerProxy>(), (r, type, value) => { r.ParameterTypeDisplayText = type; r.ParameterValueDisplayText = value; }, rows);
        }
    }
}
