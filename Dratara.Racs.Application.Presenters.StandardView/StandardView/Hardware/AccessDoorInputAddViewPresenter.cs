/*
 * Runs the dialog that links one of its controller's inputs to an access door, with a function,
 * authorization flags, schedules and access points. FillDefaults loads the choice lists, keeps the
 * functions for OnFunctionChanged and applies the first function's settings. Validate refuses a
 * missing input before ReadEntity and InsertEntity build and save the link. The Show handlers let
 * the operator create or edit an input from inside the dialog.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The dialog that gives an access door (AddViewParameters.Id) one of its controller's inputs with a function.</summary>
    [ViewPresenter]
    public class AccessDoorInputAddViewPresenter : AssignedObjectAddViewPresenter<IAccessDoorInputAddView, AccessDoorInput>, IAccessDoorInputAddViewPresenter, IAccessDoorInputAddViewEvents
    {
        /// <summary>
        /// Set by FillDefaults and read by OnFunctionChanged, so it is null until FillDefaults has
        /// run.
        /// </summary>
        private IList<Function> _functions;

        public AccessDoorInputAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Binds command 1039 to the base OK handler with a state getter that returns Enabled
            // every time.
            BindCommand(1039, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessDoor;

        private IAccessDoorProxyService Owners
        {
            get { return GetProxyService<IAccessDoorProxyService>(); }
        }

        private IAccessControllerProxyService Controllers
        {
            get { return GetProxyService<IAccessControllerProxyService>(); }
        }

        private int AccessControllerId
        {
            // 0 when the owning door is not found or has no controller id; the door is read again
            // on every access.
            get { return Owners.GetById(OwnerId)?.AccessControllerID ?? 0; }
        }

        protected override void FillDefaults()
        {
            // Read once into a local, because each access to the property fetches the door again.
            var accessControllerId = AccessControllerId;
            // Lists only the inputs the controller service reports as available for this door.
            DialogView.FillInputs(Controllers.GetInputsAvaliableForAccessDoor(OwnerId).ToList());
            DialogView.FillFunctions(_functions = GetProxyService<IFunctionService>().GetAccessDoorInputFunctions(OwnerId));
            DialogView.FillSchedules(GetProxyService<IScheduleProxyService>().GetAllListItems());
            // Offers the access points of the door's controller; with id 0, the query asks for
            // controller 0.
            DialogView.FillPoints(GetProxyService<IAccessPointProxyService>().GetByControllerId(accessControllerId));
            // Runs once at load, so the authorization controls match the function that starts out
            // selected.
            OnFunctionChanged();
        }

        /// <summary>A row that points at no input is refused.</summary>
        protected override ValidationResult Validate() => RequiredValues.Choice(base.Validate(), DialogView.InputID, "InputID", "input");

        protected override AccessDoorInput ReadEntity()
        {
            // AuthorizationRequired maps to CheckAuthorizationForAccessPoint; the two
            // CheckAutorisation values map to the function-parameter and object checks.
            return new AccessDoorInput { AccessDoorID = OwnerId, InputID = DialogView.InputID, FunctionCode = DialogView.FunctionCode,
                RaiseEvents = DialogView.RaiseEvents, AuthenticationRequired = DialogView.AuthenticationRequired, CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired,
                CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction, CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject };
        }

        protected override int InsertEntity(AccessDoorInput assigned)
        {
            // The assign call returns no id, so the new id is looked up afterwards.
            Owners.AssignAccessDoorInput(Owners.GetById(OwnerId), assigned);
            // Takes the highest id among the door's links to the same input; for example, links 30
            // and 41 give 41. If none is found, Max throws.
            return Owners.GetAccessDoorInputs(OwnerId).Where(a => a.InputID == assigned.InputID).Max(a => a.ID);
        }

        public void OnInputChanged()
        {
        }

        public void OnFunctionChanged()
        {
            // Reads the functions stored by FillDefaults, which runs before any change event.
            NetworkInputAddViewPresenter.ApplyFunction(_functions, DialogView.FunctionCode, DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings);
        }

        public void OnShowInputAddView()
        {
            // Passing the controller id and no input id opens the add dialog; a saved input is
            // loaded, added and selected.
            var id = AssignedObjectDialogs.Show<IInputAddViewPresenter, IInputEditViewPresenter>(Services, View, AccessControllerId, null);
            if (id.HasValue)
            {
                DialogView.AddInputAndSelectIt(Controllers.GetInputById(id.Value));
            }
        }

        public void OnShowInputEditView()
        {
            // Passing the selected input id opens its edit dialog; after a save, only the shown
            // name is refreshed.
            var id = AssignedObjectDialogs.Show<IInputAddViewPresenter, IInputEditViewPresenter>(Services, View, null, DialogView.InputID);
            if (id.HasValue)
            {
                DialogView.SetInputName(id.Value, Controllers.GetInputById(id.Value).Name);
            }
        }
    }
}
