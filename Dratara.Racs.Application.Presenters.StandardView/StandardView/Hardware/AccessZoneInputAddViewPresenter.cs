/*
 * Assigns one of a controller's inputs to an access zone, with a function, its parameter and
 * authorization flags. FillDefaults loads the zone's available inputs, all functions, the
 * schedules and the controller's access points. It then runs OnFunctionChanged so the
 * function-dependent controls match the first selection. ReadEntity turns the dialog fields into a
 * new AccessZoneInput for OwnerId, and InsertEntity stores it through the zone proxy and then
 * looks up the new row's ID. Buttons beside the input list open the controller's own input dialogs
 * and update the list from their result.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The dialog that gives an access zone (AddViewParameters.Id) one of its controller's inputs with a function.</summary>
    [ViewPresenter]
    public class AccessZoneInputAddViewPresenter : AssignedObjectAddViewPresenter<IAccessZoneInputAddView, AccessZoneInput>, IAccessZoneInputAddViewPresenter, IAccessZoneInputAddViewEvents
    {
        /// <summary>
        /// FillDefaults sets this list, and OnFunctionChanged reads it to find the selected
        /// function. It is null until FillDefaults has run.
        /// </summary>
        private IList<Function> _functions;

        public AccessZoneInputAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command 1039 runs the base OK handler, and its state lambda always returns Enabled.
            BindCommand(1039, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessZone;

        private IAccessZoneProxyService Owners
        {
            get { return GetProxyService<IAccessZoneProxyService>(); }
        }

        private IAccessControllerProxyService Controllers
        {
            get { return GetProxyService<IAccessControllerProxyService>(); }
        }

        private int AccessControllerId
        {
            // The value is 0 when GetById finds no zone for OwnerId.
            get { return Owners.GetById(OwnerId)?.AccessControllerID ?? 0; }
        }

        protected override void FillDefaults()
        {
            var accessControllerId = AccessControllerId;
            // Inputs are queried by zone ID, while access points are queried further down by the
            // zone's controller ID.
            DialogView.FillInputs(Controllers.GetInputsAvaliableForAccessZone(OwnerId).ToList());
            DialogView.FillFunctions(_functions = GetProxyService<IFunctionService>().GetAll());
            DialogView.FillSchedules(GetProxyService<IScheduleProxyService>().GetAllListItems());
            DialogView.FillPoints(GetProxyService<IAccessPointProxyService>().GetByControllerId(accessControllerId));
            // This call must come after _functions is assigned on the line above, or
            // OnFunctionChanged would have no function list to look in.
            OnFunctionChanged();
        }

        protected override AccessZoneInput ReadEntity()
        {
            // AuthorizationRequired maps to CheckAuthorizationForAccessPoint, and the two
            // CheckAutorisation flags map to the function-parameter check and the
            // controlled-object check.
            return new AccessZoneInput { AccessZoneID = OwnerId, InputID = DialogView.InputID, FunctionCode = DialogView.FunctionCode, ParameterValue = DialogView.ParameterValue,
                RaiseEvents = DialogView.RaiseEvents, AuthenticationRequired = DialogView.AuthenticationRequired, CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired,
                CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction, CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject };
        }

        protected override int InsertEntity(AccessZoneInput assigned)
        {
            Owners.AssignAccessZoneInput(Owners.GetById(OwnerId), assigned);
            // The result of the assign call is not used. The new row's ID is taken as the highest
            // ID among the zone's rows on the same input, so rows 12 and 40 on input 5 give 40. If
            // no row matches, Max throws InvalidOperationException.
            return Owners.GetAccessZoneInputs(OwnerId).Where(a => a.InputID == assigned.InputID).Max(a => a.ID);
        }

        public void OnInputChanged()
        {
        }

        public void OnFunctionChanged()
        {
            // FunctionAssignSettings receives the view's enable, disable, label and value-filling
            // callbacks. It applies them for the selected FunctionCode, looked up in _functions,
            // with the server proxy.
            new FunctionAssignSettings(DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings, DialogView.EnableParameterSettings,
                DialogView.ClearAndDisableParameterSettings, DialogView.SetParameterLabel, DialogView.FillParameterValues)
                .Apply(_functions, DialogView.FunctionCode, Services.GetService<IServerProxy>());
        }

        public void OnShowInputAddView()
        {
            // The add dialog gets the zone's controller ID as its owner. When the dialog is
            // cancelled, id is null and the list stays as it is.
            var id = AssignedObjectDialogs.Show<IInputAddViewPresenter, IInputEditViewPresenter>(Services, View, AccessControllerId, null);
            if (id.HasValue)
            {
                DialogView.AddInputAndSelectIt(Controllers.GetInputById(id.Value));
            }
        }

        public void OnShowInputEditView()
        {
            // Passing the selected InputID opens the edit dialog instead of the add dialog. On
            // success only that entry's name in the list is refreshed.
            var id = AssignedObjectDialogs.Show<IInputAddViewPresenter, IInputEditViewPresenter>(Services, View, null, DialogView.InputID);
            if (id.HasValue)
            {
                DialogView.SetInputName(id.Value, Controllers.GetInputById(id.Value).Name);
            }
        }
    }
}
