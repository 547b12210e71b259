/*
 * Drives the edit dialog for one function key assigned to an access point. The base class loads
 * the row through GetEntity, shows it via FillControls, copies the fields back in ReadControls and
 * saves with UpdateEntity. FillControls also caches the point's functions, which OnFunctionChanged
 * uses to set the authorization and parameter controls. The function key add and edit dialogs can
 * be opened from here.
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
    /// <summary>The edit dialog of one of the function keys an access point uses: the function key, its function and parameter.</summary>
    [ViewPresenter]
    public class AccessPointFunctionKeyEditViewPresenter : EntityEditViewPresenter<IAccessPointFunctionKeyEditView, AccessPointFunctionKey>, IAccessPointFunctionKeyEditViewPresenter, IAccessPointFunctionKeyEditViewEvents
    {
        /// <summary>
        /// Set in FillControls; OnFunctionChanged passes null if it runs before that.
        /// </summary>
        private IList<Function> _functions;

        public AccessPointFunctionKeyEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command 1041 is bound to OnOkCommand with a state that is always enabled.
            BindCommand(1041, OnOkCommand, () => CommandState.Enabled);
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
            // Depends on Original being loaded, and gives 0 when the access point is not found.
            get { return Owners.GetById(Original.AccessPointID)?.AccessControllerID ?? 0; }
        }

        protected override AccessPointFunctionKey GetEntity(int id)
        {
            return Owners.GetAccessPointFunctionKeyById(id);
        }

        protected override void FillControls(AccessPointFunctionKey assigned)
        {
            var accessControllerId = AccessControllerId;
            // These are the available keys for the row's access point. The row's own key is put
            // first if it is missing; for example, available keys 4 and 6 with the row on 9 give
            // 9, 4, 6.
            var objects = Controllers.GetFunctionKeysAvaliableForAccessPoint(assigned.AccessPointID).ToList();
            var own = Controllers.GetFunctionKeyById(assigned.FunctionKeyID);
            if (own != null && objects.All(o => o.ID != own.ID))
            {
                objects.Insert(0, own);
            }
            DialogView.FillFunctionKeys(objects);
            // The functions are cached here so OnFunctionChanged can look up the selected
            // function.
            DialogView.FillFunctions(_functions = GetProxyService<IFunctionService>().GetAccessPointFunctionKeyFunctions(assigned.AccessPointID));
            DialogView.FillSchedules(GetProxyService<IScheduleProxyService>().GetAllListItems());
            // Offers points on the row's controller, or on controller 0 when the point cannot be
            // found.
            DialogView.FillPoints(GetProxyService<IAccessPointProxyService>().GetByControllerId(accessControllerId));
            // The row's values are set last, after every look-up they refer to has been filled.
            DialogView.FillControls(assigned);
        }

        /// <summary>
        /// AccessPointID and ID stay as loaded. AuthorizationRequired and the two CheckAutorisation
        /// fields map onto the entity's CheckAuthorization properties.
        /// </summary>
        protected override void ReadControls(AccessPointFunctionKey assigned)
        {
            assigned.FunctionKeyID = DialogView.FunctionKeyID;
            assigned.FunctionCode = DialogView.FunctionCode;
            assigned.RaiseEvents = DialogView.RaiseEvents;
            assigned.AuthenticationRequired = DialogView.AuthenticationRequired;
            assigned.CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired;
            assigned.CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction;
            assigned.CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject;
            assigned.ParameterValue = DialogView.ParameterValue;
        }

        protected override void UpdateEntity(AccessPointFunctionKey original, AccessPointFunctionKey modified, bool clientWins)
        {
            // clientWins is passed through to the access point service unchanged.
            Owners.UpdateAccessPointFunctionKey(original, modified, clientWins);
        }

        /// <summary>
        /// These view handlers leave the dialog unchanged.
        /// </summary>
        public void OnTestCommand()
        {
        }

        public void OnFunctionKeyChanged()
        {
        }

        public void OnFunctionChanged()
        {
            // This is the same settings step as in the add dialog, driven by the selected function
            // code and the cached function list.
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
            // On save, only the edited key's displayed name is refreshed.
            var id = AssignedObjectDialogs.Show<IFunctionKeyAddViewPresenter, IFunctionKeyEditViewPresenter>(Services, View, null, DialogView.FunctionKeyID);
            if (id.HasValue)
            {
                DialogView.SetFunctionKeyName(id.Value, Controllers.GetFunctionKeyById(id.Value).Name);
            }
        }
    }
}
