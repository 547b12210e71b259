/*
 * Creates a new function key assignment for the access zone given by OwnerId. FillDefaults fills
 * the function keys available for the zone, all functions, all schedules and the access points of
 * the zone's controller. It then applies the first function through OnFunctionChanged. ReadEntity
 * builds the row from the dialog, and InsertEntity saves it through the access zone service and
 * finds its ID. Function changes switch only the authorization settings, through
 * NetworkInputAddViewPresenter.ApplyFunction. The two dialog handlers open a function key add or
 * edit dialog and update the key list with the result.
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
    /// <summary>The dialog that gives an access zone (AddViewParameters.Id) one of its controller's function keys with a function.</summary>
    [ViewPresenter]
    public class AccessZoneFunctionKeyAddViewPresenter : AssignedObjectAddViewPresenter<IAccessZoneFunctionKeyAddView, AccessZoneFunctionKey>, IAccessZoneFunctionKeyAddViewPresenter, IAccessZoneFunctionKeyAddViewEvents
    {
        /// <summary>
        /// Every function the function service returns, set in FillDefaults and read by
        /// OnFunctionChanged.
        /// </summary>
        private IList<Function> _functions;

        public AccessZoneFunctionKeyAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command 1041 runs OnOkCommand and always reports itself as enabled.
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
            // The zone's controller ID, looked up on each read; the result is 0 when the zone is
            // not found.
            get { return Owners.GetById(OwnerId)?.AccessControllerID ?? 0; }
        }

        protected override void FillDefaults()
        {
            var accessControllerId = AccessControllerId;
            DialogView.FillFunctionKeys(Controllers.GetFunctionKeysAvaliableForAccessZone(OwnerId).ToList());
            // Unlike the access point dialogs, the full function list is offered here rather than
            // one filtered by owner.
            DialogView.FillFunctions(_functions = GetProxyService<IFunctionService>().GetAll());
            DialogView.FillSchedules(GetProxyService<IScheduleProxyService>().GetAllListItems());
            // Access points are limited to the zone's controller; with no zone found the lookup
            // uses controller 0.
            DialogView.FillPoints(GetProxyService<IAccessPointProxyService>().GetByControllerId(accessControllerId));
            // Runs after _functions is set, so the authorization settings match the initially
            // selected function.
            OnFunctionChanged();
        }

        protected override AccessZoneFunctionKey ReadEntity()
        {
            // No parameter value is read for a function key. AuthorizationRequired feeds
            // CheckAuthorizationForAccessPoint, and the two CheckAutorisation values feed the
            // function parameter and object checks.
            return new AccessZoneFunctionKey { AccessZoneID = OwnerId, FunctionKeyID = DialogView.FunctionKeyID, FunctionCode = DialogView.FunctionCode,
                RaiseEvents = DialogView.RaiseEvents, AuthenticationRequired = DialogView.AuthenticationRequired, CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired,
                CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction, CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject };
        }

        protected override int InsertEntity(AccessZoneFunctionKey assigned)
        {
            Owners.AssignAccessZoneFunctionKey(Owners.GetById(OwnerId), assigned);
            // The new row's ID is the largest ID among this zone's rows with the same function
            // key. For example, rows 3 and 11 on key 5 give 11.
            return Owners.GetAccessZoneFunctionKeys(OwnerId).Where(a => a.FunctionKeyID == assigned.FunctionKeyID).Max(a => a.ID);
        }

        public void OnFunctionKeyChanged()
        {
        }

        public void OnFunctionChanged()
        {
            // Only the authorization enable and disable callbacks are passed, chosen for the
            // selected code within _functions.
            NetworkInputAddViewPresenter.ApplyFunction(_functions, DialogView.FunctionCode, DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings);
        }

        public void OnShowFunctionKeyAddView()
        {
            // Opens the function key dialogs with the zone's controller ID and no key ID. A
            // returned ID is loaded and added as the selection.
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
