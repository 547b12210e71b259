/*
 * Edits an existing link between an access door and a function key. GetEntity reads the link, and
 * FillControls loads the choice lists and then the link's values. ReadControls copies the dialog
 * back onto the entity, and UpdateEntity saves it, passing clientWins through. On a concurrency
 * conflict, the base presenter uses the dialog built by CreateOptimisticConcurrencyViewPresenter.
 * The function list is kept in a field for OnFunctionChanged, and the Show handlers let the
 * operator add or edit a function key from inside the dialog.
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
    /// <summary>The edit dialog of one of the function keys an access door uses: the function key, its function and parameter.</summary>
    [ViewPresenter]
    public class AccessDoorFunctionKeyEditViewPresenter : EntityEditViewPresenter<IAccessDoorFunctionKeyEditView, AccessDoorFunctionKey>, IAccessDoorFunctionKeyEditViewPresenter, IAccessDoorFunctionKeyEditViewEvents
    {
        /// <summary>
        /// The door's allowed functions. FillControls stores them and OnFunctionChanged reads them,
        /// so they are null before FillControls runs.
        /// </summary>
        private IList<Function> _functions;

        public AccessDoorFunctionKeyEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Binds command 1041 to the base OK handler with a state getter that returns Enabled
            // every time.
            BindCommand(1041, OnOkCommand, () => CommandState.Enabled);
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
            // entity first; the result is 0 when the door or its controller id is missing.
            get { return Owners.GetById(Original.AccessDoorID)?.AccessControllerID ?? 0; }
        }

        protected override AccessDoorFunctionKey GetEntity(int id)
        {
            return Owners.GetAccessDoorFunctionKeyById(id);
        }

        protected override void FillControls(AccessDoorFunctionKey assigned)
        {
            var accessControllerId = AccessControllerId;
            // Starts from the keys the controller service reports as available for the link's
            // door.
            var objects = Controllers.GetFunctionKeysAvaliableForAccessDoor(assigned.AccessDoorID).ToList();
            var own = Controllers.GetFunctionKeyById(assigned.FunctionKeyID);
            // If the link's own key is not among the available ones, it is put first so the
            // current value can be shown. For example, available keys 4 and 9 with own key 7
            // become 7, 4, 9.
            if (own != null && objects.All(o => o.ID != own.ID))
            {
                objects.Insert(0, own);
            }
            DialogView.FillFunctionKeys(objects);
            DialogView.FillFunctions(_functions = GetProxyService<IFunctionService>().GetAccessDoorFunctionKeyFunctions(assigned.AccessDoorID));
            DialogView.FillSchedules(GetProxyService<IScheduleProxyService>().GetAllListItems());
            // Access points come from the door's controller; when AccessControllerId is 0, the
            // query asks for controller 0.
            DialogView.FillPoints(GetProxyService<IAccessPointProxyService>().GetByControllerId(accessControllerId));
            // The link's own values are applied last, after every list they choose from has been
            // filled.
            DialogView.FillControls(assigned);
        }

        /// <summary>
        /// Writes into the entity it is given and leaves AccessDoorID unchanged, so the link stays
        /// on the same door.
        /// </summary>
        protected override void ReadControls(AccessDoorFunctionKey assigned)
        {
            assigned.FunctionKeyID = DialogView.FunctionKeyID;
            assigned.FunctionCode = DialogView.FunctionCode;
            assigned.RaiseEvents = DialogView.RaiseEvents;
            assigned.AuthenticationRequired = DialogView.AuthenticationRequired;
            assigned.CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired;
            assigned.CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction;
            assigned.CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject;
        }

        protected override void UpdateEntity(AccessDoorFunctionKey original, AccessDoorFunctionKey modified, bool clientWins)
        {
            // clientWins is passed straight through; the concurrency dialog calls this same update
            // with true.
            Owners.UpdateAccessDoorFunctionKey(original, modified, clientWins);
        }

        /// <summary>
        /// Builds the conflict dialog directly rather than through the presenter manager, with null
        /// run parameters.
        /// </summary>
        protected override Dratara.Application.Presenters.StandardView.Core.IDialogPresenter CreateOptimisticConcurrencyViewPresenter() =>
            new AccessDoorFunctionKeyOptimisticConcurrencyViewPresenter(Services, null);

        public void OnTestCommand()
        {
        }

        public void OnFunctionKeyChanged()
        {
        }

        public void OnFunctionChanged()
        {
            // Reads the function list stored by FillControls, which must have run before any
            // function change.
            NetworkInputAddViewPresenter.ApplyFunction(_functions, DialogView.FunctionCode, DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings);
        }

        public void OnShowFunctionKeyAddView()
        {
            // Opens the add dialog for the door's controller; a saved key is loaded, added to the
            // list and selected.
            var id = AssignedObjectDialogs.Show<IFunctionKeyAddViewPresenter, IFunctionKeyEditViewPresenter>(Services, View, AccessControllerId, null);
            if (id.HasValue)
            {
                DialogView.AddFunctionKeyAndSelectIt(Controllers.GetFunctionKeyById(id.Value));
            }
        }

        public void OnShowFunctionKeyEditView()
        {
            // Opens the edit dialog for the selected key; after a save, only that key's shown name
            // is refreshed.
            var id = AssignedObjectDialogs.Show<IFunctionKeyAddViewPresenter, IFunctionKeyEditViewPresenter>(Services, View, null, DialogView.FunctionKeyID);
            if (id.HasValue)
            {
                DialogView.SetFunctionKeyName(id.Value, Controllers.GetFunctionKeyById(id.Value).Name);
            }
        }
    }
}
