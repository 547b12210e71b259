/*
 * Lists the function keys assigned to one power supply (OwnerId) and creates the presenters for
 * their add and edit dialogs. GetEntities and GetEntity load rows through the power supply proxy
 * and pass them through WithParameterTexts, which fetches the power supply's function list again
 * on each call and sets each row's parameter type and value texts before the view gets the rows.
 * FillControls gives the view the rows, the function keys of the power supply's controller and the
 * function list, and DeleteEntity removes an assignment through the owning power supply.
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
    /// <summary>The function keys a power supply uses, with their functions.</summary>
    [ViewPresenter]
    public class PowerSupplyFunctionKeyListViewPresenter : AssignedObjectListViewPresenter<IPowerSupplyFunctionKeyListView, PowerSupplyFunctionKey>, IPowerSupplyFunctionKeyListViewEvents
    {
        public PowerSupplyFunctionKeyListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PowerSupply;

        protected override short AddCommandCode => 1130;

        protected override short EditCommandCode => 1131;

        protected override short DeleteCommandCode => 1132;

        private IPowerSupplyProxyService Owners
        {
            get { return GetProxyService<IPowerSupplyProxyService>(); }
        }

        protected override IEnumerable<PowerSupplyFunctionKey> GetEntities()
        {
            return WithParameterTexts(Owners.GetPowerSupplyFunctionKeys(OwnerId).ToArray());
        }

        protected override PowerSupplyFunctionKey GetEntity(int id)
        {
            // params wraps the single row into a one-element array, so [0] hands back that same
            // row once its texts are set.
            return WithParameterTexts(Owners.GetPowerSupplyFunctionKeyById(id))[0];
        }

        protected override void FillControls(PowerSupplyFunctionKey[] assigned)
        {
            // A power supply that is not found yields controller 0, and that 0 is then passed on
            // as the controller whose function keys are listed.
            var accessControllerId = Owners.GetById(OwnerId)?.AccessControllerID ?? 0;
            ListView.FillControls(assigned);
            ListView.FillFunctionKeys(GetProxyService<IAccessControllerProxyService>().GetFunctionKeysByControllerId(accessControllerId));
            ListView.FillFunctions(GetProxyService<IFunctionService>().GetPowerSupplyFunctionKeyFunctions(OwnerId));
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IPowerSupplyFunctionKeyAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return PresenterManager.CreatePresenterInstance<IPowerSupplyFunctionKeyEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(PowerSupplyFunctionKey assigned)
        {
            // The owner is looked up again and passed with the key's ID, not with the key row
            // itself.
            Owners.RemoveAssignedPowerSupplyFunctionKey(Owners.GetById(OwnerId), assigned.ID);
        }

        /// <summary>The rows with their parameters' texts, as the assign dialogs show the parameter.</summary>
        private PowerSupplyFunctionKey[] WithParameterTexts(params PowerSupplyFunctionKey[] rows)
        {
            // The lambda receives each row with its resolved type and value texts and stores them
            // on the row; the returned array is what GetEntities and GetEntity hand on.
            return FunctionParameterTexts.Apply(GetProxyService<IFunctionService>().GetPowerSupplyFunctionKeyFunctions(OwnerId), Services.GetService<IServerProxy>(), (r, type, value) => { r.ParameterTypeDisplayText = type; r.ParameterValueDisplayText = value; }, rows);
        }
    }
}
