/*
 * Edits one function key row of a main board. GetEntity loads the row through the main board proxy
 * service. FillControls fills the dialog's lists from the board's access controller and then shows
 * the row's values. ReadControls copies the dialog back onto the entity, and UpdateEntity sends
 * the original and modified copies to the service. The functions loaded in FillControls are kept
 * in _functions so that OnFunctionChanged can reset the authorization and parameter controls for
 * the selected function code. Two handlers open the function key add or edit dialog and update the
 * key list with the result.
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
    /// <summary>The edit dialog of one of the function keys a main board uses: the function key, its function and parameter.</summary>
    [ViewPresenter]
    public class MainBoardFunctionKeyEditViewPresenter : EntityEditViewPresenter<IMainBoardFunctionKeyEditView, MainBoardFunctionKey>, IMainBoardFunctionKeyEditViewPresenter, IMainBoardFunctionKeyEditViewEvents
    {
        /// <summary>
        /// Set by FillControls and read by OnFunctionChanged; it stays null until FillControls has
        /// run.
        /// </summary>
        private IList<Function> _functions;

        public MainBoardFunctionKeyEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command code 1041 runs the base OnOkCommand, and its state function always returns
            // Enabled.
            BindCommand(1041, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.MainBoard;

        private IMainBoardProxyService Owners
        {
            get { return GetProxyService<IMainBoardProxyService>(); }
        }

        private IAccessControllerProxyService Controllers
        {
            get { return GetProxyService<IAccessControllerProxyService>(); }
        }

        private int AccessControllerId
        {
            // The controller of the board that owns the row being edited, or 0 when the board
            // lookup returns null; the function and access point lists are then requested for
            // controller 0.
            get { return Owners.GetById(Original.MainBoardID)?.AccessControllerID ?? 0; }
        }

        protected override MainBoardFunctionKey GetEntity(int id)
        {
            return Owners.GetMainBoardFunctionKeyById(id);
        }

        protected override void FillControls(MainBoardFunctionKey assigned)
        {
            var accessControllerId = AccessControllerId;
            // These are the keys the service offers for this board. If the row's own key is
            // missing from them, it is inserted first: a row on key 7 with offered keys 3 and 5
            // gives 7, 3, 5, so the current key can still be selected.
            var objects = Controllers.GetFunctionKeysAvaliableForMainBoard(assigned.MainBoardID).ToList();
            var own = Controllers.GetFunctionKeyById(assigned.FunctionKeyID);
            if (own != null && objects.All(o => o.ID != own.ID))
            {
                objects.Insert(0, own);
            }
            // All lists are filled before FillControls(assigned), so the row's values have
            // matching items in the lists.
            DialogView.FillFunctionKeys(objects);
            // The assignment stores the functions for OnFunctionChanged and passes the same list
            // to the view.
            DialogView.FillFunctions(_functions = GetProxyService<IFunctionService>().GetMainBoardFunctionKeyFunctionsByController(accessControllerId));
            DialogView.FillSchedules(GetProxyService<IScheduleProxyService>().GetAllListItems());
            DialogView.FillPoints(GetProxyService<IAccessPointProxyService>().GetByControllerId(accessControllerId));
            DialogView.FillControls(assigned);
        }

        protected override void ReadControls(MainBoardFunctionKey assigned)
        {
            // Copies each editable field onto the entity the base class passes in; ID and
            // MainBoardID are not touched.
            assigned.FunctionKeyID = DialogView.FunctionKeyID;
            assigned.FunctionCode = DialogView.FunctionCode;
            assigned.RaiseEvents = DialogView.RaiseEvents;
            assigned.AuthenticationRequired = DialogView.AuthenticationRequired;
            assigned.CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired;
            assigned.CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction;
            assigned.CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject;
            assigned.ParameterValue = DialogView.ParameterValue;
        }

        protected override void UpdateEntity(MainBoardFunctionKey original, MainBoardFunctionKey modified, bool clientWins)
        {
            // The service receives both the unchanged original and the modified entity.
            Owners.UpdateMainBoardFunctionKey(original, modified);
        }

        public void OnTestCommand()
        {
        }

        public void OnFunctionKeyChanged()
        {
        }

        public void OnFunctionChanged()
        {
            // FunctionAssignSettings gets the view's callbacks for enabling or disabling
            // authorization settings, enabling or clearing parameter settings, setting the
            // parameter label and filling parameter values. Apply is then called with the stored
            // functions, the selected function code and the server proxy.
            new FunctionAssignSettings(DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings, DialogView.EnableParameterSettings,
                DialogView.ClearAndDisableParameterSettings, DialogView.SetParameterLabel, DialogView.FillParameterValues)
                .Apply(_functions, DialogView.FunctionCode, Services.GetService<IServerProxy>());
        }

        public void OnShowFunctionKeyAddView()
        {
            // Opens the function key add dialog for the board's controller, with no key ID. A
            // returned ID is the new key, which is fetched, added to the list and selected.
            var id = AssignedObjectDialogs.Show<IFunctionKeyAddViewPresenter, IFunctionKeyEditViewPresenter>(Services, View, AccessControllerId, null);
            if (id.HasValue)
            {
                DialogView.AddFunctionKeyAndSelectIt(Controllers.GetFunctionKeyById(id.Value));
            }
        }

        public void OnShowFunctionKeyEditView()
        {
            // Opens the edit dialog of the selected key, with no controller ID. When it returns an
            // ID, only that key's name is refreshed in the list.
            var id = AssignedObjectDialogs.Show<IFunctionKeyAddViewPresenter, IFunctionKeyEditViewPresenter>(Services, View, null, DialogView.FunctionKeyID);
            if (id.HasValue)
            {
                DialogView.SetFunctionKeyName(id.Value, Controllers.GetFunctionKeyById(id.Value).Name);
            }
        }
    }
}
