/*
 * Runs the dialog that gives a power supply one of its controller's function keys with a function.
 * FillDefaults fills the keys the power supply may take and the functions allowed for them, keeps
 * the functions in _functions, and applies the selected function's settings. ReadEntity builds the
 * assignment from the dialog, and InsertEntity stores it and returns its ID. The two Show handlers
 * open the function key add or edit dialog and update the key list from the result.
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
    /// <summary>The dialog that gives a power supply (AddViewParameters.Id) one of its controller's function keys with a function.</summary>
    [ViewPresenter]
    public class PowerSupplyFunctionKeyAddViewPresenter : AssignedObjectAddViewPresenter<IPowerSupplyFunctionKeyAddView, PowerSupplyFunctionKey>, IPowerSupplyFunctionKeyAddViewPresenter, IPowerSupplyFunctionKeyAddViewEvents
    {
        /// <summary>
        /// Filled by FillDefaults and read by OnFunctionChanged to find the chosen function.
        /// </summary>
        private IList<Function> _functions;

        public PowerSupplyFunctionKeyAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Binds the command with code 1041 to OK, with a state that is always Enabled.
            BindCommand(1041, OnOkCommand, () => CommandState.Enabled);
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
            // A power supply that is not found, or one without a controller, yields 0.
            get { return Owners.GetById(OwnerId)?.AccessControllerID ?? 0; }
        }

        protected override void FillDefaults()
        {
            var accessControllerId = AccessControllerId;
            DialogView.FillFunctionKeys(Controllers.GetFunctionKeysAvaliableForPowerSupply(OwnerId).ToList());
            // The assignment inside the call keeps the list for later OnFunctionChanged calls.
            DialogView.FillFunctions(_functions = GetProxyService<IFunctionService>().GetPowerSupplyFunctionKeyFunctions(OwnerId));
            // Applied once after filling, so the authorization and parameter controls match the
            // function shown from the start.
            OnFunctionChanged();
        }

        protected override PowerSupplyFunctionKey ReadEntity()
        {
            // PowerSupplyID comes from OwnerId, not from the dialog; the other fields are read
            // from the dialog.
            return new PowerSupplyFunctionKey { PowerSupplyID = OwnerId, FunctionKeyID = DialogView.FunctionKeyID, FunctionCode = DialogView.FunctionCode, ParameterValue = DialogView.ParameterValue,
                RaiseEvents = DialogView.RaiseEvents, AuthenticationRequired = DialogView.AuthenticationRequired, CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired,
                CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction, CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject };
        }

        protected override int InsertEntity(PowerSupplyFunctionKey assigned)
        {
            // No ID is taken from the assign call. The new one is found by reading back the power
            // supply's assignments with this FunctionKeyID and taking the highest ID; for example,
            // assignments 7 and 12 plus the new 15 give 15. If none come back, Max throws
            // InvalidOperationException.
            Owners.AssignPowerSupplyFunctionKey(Owners.GetById(OwnerId), assigned);
            return Owners.GetPowerSupplyFunctionKeys(OwnerId).Where(a => a.FunctionKeyID == assigned.FunctionKeyID).Max(a => a.ID);
        }

        public void OnFunctionKeyChanged()
        {
        }

        public void OnFunctionChanged()
        {
            // FunctionAssignSettings receives the view's enable, disable, label and fill
            // callbacks. Apply drives them for the chosen FunctionCode, using the list in
            // _functions.
            new FunctionAssignSettings(DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings, DialogView.EnableParameterSettings,
                DialogView.ClearAndDisableParameterSettings, DialogView.SetParameterLabel, DialogView.FillParameterValues)
                .Apply(_functions, DialogView.FunctionCode, Services.GetService<IServerProxy>());
        }

        public void OnShowFunctionKeyAddView()
        {
            // Called with the controller ID and no key ID. When an ID comes back, that key is read
            // from the server, added to the list and selected; otherwise nothing changes.
            var id = AssignedObjectDialogs.Show<IFunctionKeyAddViewPresenter, IFunctionKeyEditViewPresenter>(Services, View, AccessControllerId, null);
            if (id.HasValue)
            {
                DialogView.AddFunctionKeyAndSelectIt(Controllers.GetFunctionKeyById(id.Value));
            }
        }

        public void OnShowFunctionKeyEditView()
        {
            // Called with the selected key's ID and no controller ID. When an ID comes back, the
            // list entry's name is refreshed from the server.
            var id = AssignedObjectDialogs.Show<IFunctionKeyAddViewPresenter, IFunctionKeyEditViewPresenter>(Services, View, null, DialogView.FunctionKeyID);
            if (id.HasValue)
            {
                DialogView.SetFunctionKeyName(id.Value, Controllers.GetFunctionKeyById(id.Value).Name);
            }
        }
    }
}
