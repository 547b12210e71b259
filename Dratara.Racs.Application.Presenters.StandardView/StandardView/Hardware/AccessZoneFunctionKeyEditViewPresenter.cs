/*
 * Edits one function key assignment of an access zone. FillControls fills the function keys
 * available for the zone, adding the row's own key when it is missing, then all functions, all
 * schedules, the access points of the zone's controller and the row's values. ReadControls copies
 * the key, the function and the authorization flags back, and UpdateEntity saves through the
 * access zone service. Function changes switch the authorization settings using the functions kept
 * in _functions. The add and edit handlers open function key dialogs and update the key list with
 * their result.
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
    /// <summary>The edit dialog of one of the function keys an access zone uses: the function key, its function and parameter.</summary>
    [ViewPresenter]
    public class AccessZoneFunctionKeyEditViewPresenter : EntityEditViewPresenter<IAccessZoneFunctionKeyEditView, AccessZoneFunctionKey>, IAccessZoneFunctionKeyEditViewPresenter, IAccessZoneFunctionKeyEditViewEvents
    {
        /// <summary>
        /// All functions from the function service, set in FillControls and read by
        /// OnFunctionChanged.
        /// </summary>
        private IList<Function> _functions;

        public AccessZoneFunctionKeyEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command 1041 runs OnOkCommand and is always reported as enabled.
            BindCommand(1041, OnOkCommand, () => CommandState.Enabled);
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
            // The controller of the loaded row's access zone, looked up on each read; the result
            // is 0 when the zone is not found.
            get { return Owners.GetById(Original.AccessZoneID)?.AccessControllerID ?? 0; }
        }

        protected override AccessZoneFunctionKey GetEntity(int id)
        {
            return Owners.GetAccessZoneFunctionKeyById(id);
        }

        protected override void FillControls(AccessZoneFunctionKey assigned)
        {
            var accessControllerId = AccessControllerId;
            var objects = Controllers.GetFunctionKeysAvaliableForAccessZone(assigned.AccessZoneID).ToList();
            var own = Controllers.GetFunctionKeyById(assigned.FunctionKeyID);
            // The row's own function key goes first when the available list lacks it. For example,
            // available [1, 4] with own key 7 gives [7, 1, 4], while own key 4 leaves the list
            // unchanged.
            if (own != null && objects.All(o => o.ID != own.ID))
            {
                objects.Insert(0, own);
            }
            DialogView.FillFunctionKeys(objects);
            // The whole function list is kept in _functions for OnFunctionChanged and shown in the
            // same step.
            DialogView.FillFunctions(_functions = GetProxyService<IFunctionService>().GetAll());
            DialogView.FillSchedules(GetProxyService<IScheduleProxyService>().GetAllListItems());
            DialogView.FillPoints(GetProxyService<IAccessPointProxyService>().GetByControllerId(accessControllerId));
            // Runs after every list is filled, so the row's values are set into populated
            // controls.
            DialogView.FillControls(assigned);
        }

        /// <summary>
        /// AccessZoneID is not read, so the row stays in its zone. The view's AuthorizationRequired
        /// and CheckAutorisation values map to the three CheckAuthorization flags.
        /// </summary>
        protected override void ReadControls(AccessZoneFunctionKey assigned)
        {
            assigned.FunctionKeyID = DialogView.FunctionKeyID;
            assigned.FunctionCode = DialogView.FunctionCode;
            assigned.RaiseEvents = DialogView.RaiseEvents;
            assigned.AuthenticationRequired = DialogView.AuthenticationRequired;
            assigned.CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired;
            assigned.CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction;
            assigned.CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject;
        }

        protected override void UpdateEntity(AccessZoneFunctionKey original, AccessZoneFunctionKey modified, bool clientWins)
        {
            // The loaded and edited rows go to the zone service with the clientWins flag, and the
            // service saves them.
            Owners.UpdateAccessZoneFunctionKey(original, modified, clientWins);
        }

        public void OnTestCommand()
        {
        }

        public void OnFunctionKeyChanged()
        {
        }

        public void OnFunctionChanged()
        {
            // Passes only the authorization enable and disable callbacks for the selected function
            // code, looked up in _functions.
            NetworkInputAddViewPresenter.ApplyFunction(_functions, DialogView.FunctionCode, DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings);
        }

        public void OnShowFunctionKeyAddView()
        {
            // Opens the function key dialogs with the controller ID and no key ID. A returned ID
            // is loaded and added as the selection.
            var id = AssignedObjectDialogs.Show<IFunctionKeyAddViewPresenter, IFunctionKeyEditViewPresenter>(Services, View, AccessControllerId, null);
            if (id.HasValue)
            {
                DialogView.AddFunctionKeyAndSelectIt(Controllers.GetFunctionKeyById(id.Value));
            }
        }

        public void OnShowFunctionKeyEditView()
        {
            // Opens the function key dialogs with no controller ID and the selected key's ID. A
            // returned ID refreshes only that entry's name.
            var id = AssignedObjectDialogs.Show<IFunctionKeyAddViewPresenter, IFunctionKeyEditViewPresenter>(Services, View, null, DialogView.FunctionKeyID);
            if (id.HasValue)
            {
                DialogView.SetFunctionKeyName(id.Value, Controllers.GetFunctionKeyById(id.Value).Name);
            }
        }
    }
}
