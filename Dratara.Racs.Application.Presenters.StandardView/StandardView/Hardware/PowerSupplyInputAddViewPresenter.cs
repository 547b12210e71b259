/*
 * Backs the dialog that assigns one of a controller's inputs, with a function, to the power supply
 * OwnerId. FillDefaults loads the inputs still available to that power supply and its input
 * functions, keeping the functions in _functions so that OnFunctionChanged can set the
 * authorization and parameter controls for the chosen function. ReadEntity builds the new row from
 * the controls, and InsertEntity stores it and returns its ID. The two Show handlers open the
 * input dialogs and bring the input list up to date with what they return.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The dialog that gives a power supply (AddViewParameters.Id) one of its controller's inputs with a function.</summary>
    [ViewPresenter]
    public class PowerSupplyInputAddViewPresenter : AssignedObjectAddViewPresenter<IPowerSupplyInputAddView, PowerSupplyInput>, IPowerSupplyInputAddViewPresenter, IPowerSupplyInputAddViewEvents
    {
        /// <summary>
        /// OnFunctionChanged passes this list to Apply, so FillDefaults sets it before its own
        /// first call.
        /// </summary>
        private IList<Function> _functions;

        public PowerSupplyInputAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command 1039 runs OnOkCommand, and its state here is always Enabled.
            BindCommand(1039, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PowerSupply;

        private IPowerSupplyProxyService Owners
        {
            get { return GetProxyService<IPowerSupplyProxyService>(); }
        }

        private IAccessControllerProxyService Controllers
        {
            get { return GetProxyService<IAccessControllerProxyService>(); }
        }

        private int AccessControllerId
        {
            get { return Owners.GetById(OwnerId)?.AccessControllerID ?? 0; }
        }

        protected override void FillDefaults()
        {
            var accessControllerId = AccessControllerId;
            DialogView.FillInputs(Controllers.GetInputsAvaliableForPowerSupply(OwnerId).ToList());
            DialogView.FillFunctions(_functions = GetProxyService<IFunctionService>().GetPowerSupplyInputFunctions(OwnerId));
            // Run once so the parameter and authorization controls match the function selected at
            // start, before the user changes anything.
            OnFunctionChanged();
        }

        protected override PowerSupplyInput ReadEntity()
        {
            // The view's AuthorizationRequired fills CheckAuthorizationForAccessPoint, and its two
            // CheckAutorisation flags fill CheckAuthorizationForFunctionParameter and
            // CheckAuthorizationForObject.
            return new PowerSupplyInput { PowerSupplyID = OwnerId, InputID = DialogView.InputID, FunctionCode = DialogView.FunctionCode, ParameterValue = DialogView.ParameterValue,
                RaiseEvents = DialogView.RaiseEvents, AuthenticationRequired = DialogView.AuthenticationRequired, CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired,
                CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction, CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject };
        }

        protected override int InsertEntity(PowerSupplyInput assigned)
        {
            Owners.AssignPowerSupplyInput(Owners.GetById(OwnerId), assigned);
            // The ID is found by reading back the power supply's inputs and taking the highest ID
            // among rows for the same input: rows for input 7 with IDs 12 and 15 give 15. If no
            // such row comes back, Max throws InvalidOperationException.
            return Owners.GetPowerSupplyInputs(OwnerId).Where(a => a.InputID == assigned.InputID).Max(a => a.ID);
        }

        public void OnInputChanged()
        {
        }

        public void OnFunctionChanged()
        {
            new FunctionAssignSettings(DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings, DialogView.EnableParameterSettings,
                DialogView.ClearAndDisableParameterSettings, DialogView.SetParameterLabel, DialogView.FillParameterValues)
                .Apply(_functions, DialogView.FunctionCode, Services.GetService<IServerProxy>());
        }

        public void OnShowInputAddView()
        {
            // Passes the power supply's controller ID and no input ID; when an ID comes back, that
            // input is loaded, added to the list and selected, and with no ID the list stays as it
            // is.
            var id = AssignedObjectDialogs.Show<IInputAddViewPresenter, IInputEditViewPresenter>(Services, View, AccessControllerId, null);
            if (id.HasValue)
            {
                DialogView.AddInputAndSelectIt(Controllers.GetInputById(id.Value));
            }
        }

        public void OnShowInputEditView()
        {
            // Passes no controller ID and the selected input ID; when an ID comes back, only the
            // shown name of that input is refreshed.
            var id = AssignedObjectDialogs.Show<IInputAddViewPresenter, IInputEditViewPresenter>(Services, View, null, DialogView.InputID);
            if (id.HasValue)
            {
                DialogView.SetInputName(id.Value, Controllers.GetInputById(id.Value).Name);
            }
        }
    }
}
