/*
 * Lists the inputs assigned to one power supply (OwnerId) and creates the presenters for their add
 * and edit dialogs. Rows from the power supply proxy go through WithParameterTexts, which reloads
 * the power supply's input functions and sets each row's parameter type and value texts.
 * FillControls adds the inputs of the power supply's controller and the function list, and
 * DeleteEntity removes an assignment through the owning power supply.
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
    /// <summary>The inputs a power supply uses, with their functions.</summary>
    [ViewPresenter]
    public class PowerSupplyInputListViewPresenter : AssignedObjectListViewPresenter<IPowerSupplyInputListView, PowerSupplyInput>, IPowerSupplyInputListViewEvents
    {
        public PowerSupplyInputListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PowerSupply;

        private IPowerSupplyProxyService Owners
        {
            get { return GetProxyService<IPowerSupplyProxyService>(); }
        }

        protected override IEnumerable<PowerSupplyInput> GetEntities()
        {
            return WithParameterTexts(Owners.GetPowerSupplyInputs(OwnerId).ToArray());
        }

        protected override PowerSupplyInput GetEntity(int id)
        {
            // params wraps the single row into a one-element array, and [0] takes it back once its
            // texts are set.
            return WithParameterTexts(Owners.GetPowerSupplyInputById(id))[0];
        }

        protected override void FillControls(PowerSupplyInput[] assigned)
        {
            // A power supply that is not found gives controller 0, whose inputs are then
            // requested.
            var accessControllerId = Owners.GetById(OwnerId)?.AccessControllerID ?? 0;
            ListView.FillControls(assigned);
            ListView.FillInputs(GetProxyService<IAccessControllerProxyService>().GetInputsByControllerId(accessControllerId));
            ListView.FillFunctions(GetProxyService<IFunctionService>().GetPowerSupplyInputFunctions(OwnerId));
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IPowerSupplyInputAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The edit presenter receives the row ID as its run-parameter string.
            return PresenterManager.CreatePresenterInstance<IPowerSupplyInputEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(PowerSupplyInput assigned)
        {
            Owners.RemoveAssignedPowerSupplyInput(Owners.GetById(OwnerId), assigned.ID);
        }

        /// <summary>The rows with their parameters' texts, as the assign dialogs show the parameter.</summary>
        private PowerSupplyInput[] WithParameterTexts(params PowerSupplyInput[] rows)
        {
            // Each call fetches the function list again; the lambda stores the two resolved texts
            // on each row.
            return FunctionParameterTexts.Apply(GetProxyService<IFunctionService>().GetPowerSupplyInputFunctions(OwnerId), Services.GetService<IServerProxy>(), (r, type, value) => { r.ParameterTypeDisplayText = type; r.ParameterValueDisplayText = value; }, rows);
        }
    }
}
