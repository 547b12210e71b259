/*
 * Edits an existing link between an access door and an input. GetEntity reads the link, and
 * FillControls loads the inputs, functions, schedules and access points before showing its values.
 * ReadControls copies the dialog back onto the entity, and UpdateEntity saves it, passing
 * clientWins through. On a conflict, the base uses the dialog built by
 * CreateOptimisticConcurrencyViewPresenter. The functions are kept in a field for
 * OnFunctionChanged, and the Show handlers let the operator add or edit an input from inside the
 * dialog.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The edit dialog of one of the inputs an access door uses: the input, its function and parameter.</summary>
    [ViewPresenter]
    public class AccessDoorInputEditViewPresenter : EntityEditViewPresenter<IAccessDoorInputEditView, AccessDoorInput>, IAccessDoorInputEditViewPresenter, IAccessDoorInputEditViewEvents
    {
        /// <summary>
        /// Set by FillControls and read by OnFunctionChanged; it is null until FillControls has
        /// run.
        /// </summary>
        private IList<Function> _functions;

        public AccessDoorInputEditViewPresenter(IServiceProvider services, string viewRunParameters)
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
            // Resolved from Original, the link as first read, so the base must have loaded the
            // entity first; it is 0 when the door or its controller id is missing.
            get { return Owners.GetById(Original.AccessDoorID)?.AccessControllerID ?? 0; }
        }

        protected override AccessDoorInput GetEntity(int id)
        {
            return Owners.GetAccessDoorInputById(id);
        }

        protected override void FillControls(AccessDoorInput assigned)
        {
            // Read once, because each access to the property fetches the door again.
            var accessControllerId = AccessControllerId;
            // Starts from the inputs the controller service reports as available for the link's
            // door.
            var objects = Controllers.GetInputsAvaliableForAccessDoor(assigned.AccessDoorID).ToList();
            var own = Controllers.GetInputById(assigned.InputID);
            // If the link's own input is not among the available ones, it is put first so the
            // current value can be shown. For example, available inputs 3 and 8 with own input 5
            // become 5, 3, 8.
            if (own != null && objects.All(o => o.ID != own.ID))
            {
                objects.Insert(0, own);
            }
            DialogView.FillInputs(objects);
            DialogView.FillFunctions(_functions = GetProxyService<IFunctionService>().GetAccessDoorInputFunctions(assigned.AccessDoorID));
            DialogView.FillSchedules(GetProxyService<IScheduleProxyService>().GetAllListItems());
            // Access points of the door's controller; with id 0, the query asks for controller 0.
            DialogView.FillPoints(GetProxyService<IAccessPointProxyService>().GetByControllerId(accessControllerId));
            // The link's values are applied last, after every list they choose from has been
            // filled.
            DialogView.FillControls(assigned);
        }

        /// <summary>
        /// Writes into the entity it is given and leaves AccessDoorID unchanged, so the link stays
        /// on its door.
        /// </summary>
        protected override void ReadControls(AccessDoorInput assigned)
        {
            assigned.InputID = DialogView.InputID;
            assigned.FunctionCode = DialogView.FunctionCode;
            assigned.RaiseEvents = DialogView.RaiseEvents;
            assigned.AuthenticationRequired = DialogView.AuthenticationRequired;
            assigned.CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired;
            assigned.CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction;
            assigned.CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject;
        }

        protected override void UpdateEntity(AccessDoorInput original, AccessDoorInput modified, bool clientWins)
        {
            // clientWins is passed straight through; the concurrency dialog calls the same kind of
            // update with true.
            Owners.UpdateAccessDoorInput(original, modified, clientWins);
        }

        /// <summary>
        /// Builds the conflict dialog directly with null run parameters, not through the presenter
        /// manager.
        /// </summary>
        protected override Dratara.Application.Presenters.StandardView.Core.IDialogPresenter CreateOptimisticConcurrencyViewPresenter() =>
            new AccessDoorInputOptimisticConcurrencyViewPresenter(Services, null);

        public void OnTestCommand()
        {
        }

        public void OnInputChanged()
        {
        }

        public void OnFunctionChanged()
        {
            // Uses the functions stored by FillControls for the selected function code.
            NetworkInputAddViewPresenter.ApplyFunction(_functions, DialogView.FunctionCode, DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings);
        }

        public void OnShowInputAddView()
        {
            // Opens the add dialog for the door's controller; a saved input is loaded, added to
            // the list and selected.
            var id = AssignedObjectDialogs.Show<IInputAddViewPresenter, IInputEditViewPresenter>(Services, View, AccessControllerId, null);
            if (id.HasValue)
            {
                DialogView.AddInputAndSelectIt(Controllers.GetInputById(id.Value));
            }
        }

        public void OnShowInputEditView()
        {
            // Opens the edit dialog for the selected input; after a save, only that input's shown
            // name is refreshed.
            var id = AssignedObjectDialogs.Show<IInputAddViewPresenter, IInputEditViewPresenter>(Services, View, null, DialogView.InputID);
            if (id.HasValue)
            {
                DialogView.SetInputName(id.Value, Controllers.GetInputById(id.Value).Name);
            }
        }
    }
}
