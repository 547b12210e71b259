/*
 * Runs the dialog that links one of its controller's function keys to an access door, with a
 * function and authorization flags. FillDefaults loads the free keys and the door's allowed
 * functions and keeps the functions in a field. OnFunctionChanged uses that field to turn the
 * authorization settings on or off for the chosen function. ReadEntity builds the new link from
 * the dialog, and InsertEntity saves it and looks up its id. The two Show handlers let the
 * operator create or edit a function key without leaving the dialog.
 */
using System.Collections.Generic;
using System.Linq;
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
    /// <summary>The dialog that gives an access door (AddViewParameters.Id) one of its controller's function keys with a function.</summary>
    [ViewPresenter]
    public class AccessDoorFunctionKeyAddViewPresenter : AssignedObjectAddViewPresenter<IAccessDoorFunctionKeyAddView, AccessDoorFunctionKey>, IAccessDoorFunctionKeyAddViewPresenter, IAccessDoorFunctionKeyAddViewEvents
    {
        /// <summary>
        /// The functions offered for this door. FillDefaults sets this field and each
        /// OnFunctionChanged call reads it; it is null until FillDefaults has run.
        /// </summary>
        private IList<Function> _functions;

        public AccessDoorFunctionKeyAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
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
            // The controller of the owning door, or 0 when the door is not found or has no
            // controller id; the door is read again on every access.
            get { return Owners.GetById(OwnerId)?.AccessControllerID ?? 0; }
        }

        protected override void FillDefaults()
        {
            // Lists only the function keys the controller service reports as available for this
            // door.
            DialogView.FillFunctionKeys(Controllers.GetFunctionKeysAvaliableForAccessDoor(OwnerId).ToList());
            DialogView.FillFunctions(_functions = GetProxyService<IFunctionService>().GetAccessDoorFunctionKeyFunctions(OwnerId));
            // Runs once at load, so the authorization controls match the function that starts out
            // selected.
            OnFunctionChanged();
        }

        protected override AccessDoorFunctionKey ReadEntity()
        {
            // The view's AuthorizationRequired feeds CheckAuthorizationForAccessPoint, and its two
            // CheckAutorisation values feed the function-parameter and object checks.
            return new AccessDoorFunctionKey { AccessDoorID = OwnerId, FunctionKeyID = DialogView.FunctionKeyID, FunctionCode = DialogView.FunctionCode,
                RaiseEvents = DialogView.RaiseEvents, AuthenticationRequired = DialogView.AuthenticationRequired, CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired,
                CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction, CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject };
        }

        protected override int InsertEntity(AccessDoorFunctionKey assigned)
        {
            // The assign call returns no id, so the new link's id is looked up after it.
            Owners.AssignAccessDoorFunctionKey(Owners.GetById(OwnerId), assigned);
            // Takes the highest id among the door's links that use the same function key; for
            // example, links 12 and 17 on that key give 17. If no such link is found, Max throws.
            return Owners.GetAccessDoorFunctionKeys(OwnerId).Where(a => a.FunctionKeyID == assigned.FunctionKeyID).Max(a => a.ID);
        }

        public void OnFunctionKeyChanged()
        {
        }

        public void OnFunctionChanged()
        {
            // Passes the function list, the selected function code and the view's enable and
            // disable callbacks to the shared ApplyFunction helper.
            NetworkInputAddViewPresenter.ApplyFunction(_functions, DialogView.FunctionCode, DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings);
        }

        public void OnShowFunctionKeyAddView()
        {
            // Passing the controller id and no key id opens the add dialog for that controller. A
            // returned id means a key was saved, so it is loaded, added to the list and selected.
            var id = AssignedObjectDialogs.Show<IFunctionKeyAddViewPresenter, IFunctionKeyEditViewPresenter>(Services, View, AccessControllerId, null);
            if (id.HasValue)
            {
                DialogView.AddFunctionKeyAndSelectIt(Controllers.GetFunctionKeyById(id.Value));
            }
        }

        public void OnShowFunctionKeyEditView()
        {
            // Passing no controller id but the selected key id opens that key's edit dialog; after
            // a save, only the key's shown name is refreshed.
            var id = AssignedObjectDialogs.Show<IFunctionKeyAddViewPresenter, IFunctionKeyEditViewPresenter>(Services, View, null, DialogView.FunctionKeyID);
            if (id.HasValue)
            {
                DialogView.SetFunctionKeyName(id.Value, Controllers.GetFunctionKeyById(id.Value).Name);
            }
        }
    }
}
