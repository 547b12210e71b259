/*
 * Drives the dialog that assigns one of a controller's function keys to an access point, OwnerId,
 * with a function, its parameter and authorization flags. FillDefaults loads the keys, functions,
 * schedules and the controller's access points, caches the functions, and then applies the
 * selected function's settings. OnFunctionChanged repeats that step on each change. ReadEntity
 * builds the new row, InsertEntity stores it and finds its ID, and the function key add and edit
 * dialogs can be opened from here.
 */
using System.Collections.Generic;
using System.Linq;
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
    /// <summary>The dialog that gives an access point (AddViewParameters.Id) one of its controller's function keys with a function.</summary>
    [ViewPresenter]
    public class AccessPointFunctionKeyAddViewPresenter : AssignedObjectAddViewPresenter<IAccessPointFunctionKeyAddView, AccessPointFunctionKey>, IAccessPointFunctionKeyAddViewPresenter, IAccessPointFunctionKeyAddViewEvents
    {
        /// <summary>
        /// Holds the functions offered for this access point. It is set in FillDefaults, read by
        /// OnFunctionChanged, and null until FillDefaults runs.
        /// </summary>
        private IList<Function> _functions;

        public AccessPointFunctionKeyAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessPoint;

        private IAccessPointProxyService Owners
        {
            get { return GetProxyService<IAccessPointProxyService>(); }
        }

        private IAccessControllerProxyService Controllers
        {
            get { return GetProxyService<IAccessControllerProxyService>(); }
        }

        private int AccessControllerId
        {
            // Gives 0 when the access point cannot be found, and look-ups by controller then use
            // ID 0.
            get { return Owners.GetById(OwnerId)?.AccessControllerID ?? 0; }
        }

        protected override void FillDefaults()
        {
            var accessControllerId = AccessControllerId;
            DialogView.FillFunctionKeys(Controllers.GetFunctionKeysAvaliableForAccessPoint(OwnerId).ToList());
            DialogView.FillFunctions(_functions = GetProxyService<IFunctionService>().GetAccessPointFunctionKeyFunctions(OwnerId));
            DialogView.FillSchedules(GetProxyService<IScheduleProxyService>().GetAllListItems());
            // Access points on the same controller are offered, using the ID read once above.
            DialogView.FillPoints(GetProxyService<IAccessPointProxyService>().GetByControllerId(accessControllerId));
            // This runs after _functions is set, so the initial function's settings are applied;
            // called any earlier, it would pass null.
            OnFunctionChanged();
        }

        protected override AccessPointFunctionKey ReadEntity()
        {
            // The view's authorization fields map onto differently named entity properties, for
            // example AuthorizationRequired to CheckAuthorizationForAccessPoint.
            return new AccessPointFunctionKey { AccessPointID = OwnerId, FunctionKeyID = DialogView.FunctionKeyID, FunctionCode = DialogView.FunctionCode, ParameterValue = DialogView.ParameterValue,
                RaiseEvents = DialogView.RaiseEvents, AuthenticationRequired = DialogView.AuthenticationRequired, CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired,
                CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction, CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject };
        }

        protected override int InsertEntity(AccessPointFunctionKey assigned)
        {
            Owners.AssignAccessPointFunctionKey(Owners.GetById(OwnerId), assigned);
            // The ID is found again after storing as the highest ID among the point's rows on the
            // chosen key. For example, rows 8 and 21 on key 2 give 21. Max throws if none match.
            return Owners.GetAccessPointFunctionKeys(OwnerId).Where(a => a.FunctionKeyID == assigned.FunctionKeyID).Max(a => a.ID);
        }

        public void OnFunctionKeyChanged()
        {
        }

        public void OnFunctionChanged()
        {
            // The view's enable, disable, label and value-filling methods are handed to
            // FunctionAssignSettings. It applies them for the selected function code, using the
            // cached functions and the server proxy.
            new FunctionAssignSettings(DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings, DialogView.EnableParameterSettings,
                DialogView.ClearAndDisableParameterSettings, DialogView.SetParameterLabel, DialogView.FillParameterValues)
                .Apply(_functions, DialogView.FunctionCode, Services.GetService<IServerProxy>());
        }

        public void OnShowFunctionKeyAddView()
        {
            // A key created on the point's controller is added to the choices and selected.
            var id = AssignedObjectDialogs.Show<IFunctionKeyAddViewPresenter, IFunctionKeyEditViewPresenter>(Services, View, AccessControllerId, null);
            if (id.HasValue)
            {
                DialogView.AddFunctionKeyAndSelectIt(Controllers.GetFunctionKeyById(id.Value));
            }
        }

        public void OnShowFunctionKeyEditView()
        {
            // After the selected key is edited, only its displayed name is refreshed.
            var id = AssignedObjectDialogs.Show<IFunctionKeyAddViewPresenter, IFunctionKeyEditViewPresenter>(Services, View, null, DialogView.FunctionKeyID);
            if (id.HasValue)
            {
                DialogView.SetFunctionKeyName(id.Value, Controllers.GetFunctionKeyById(id.Value).Name);
            }
        }
    }
}
