/*
 * Edits an existing input assignment of an access zone. GetEntity loads the assignment by ID
 * through the zone proxy. FillControls fills the input, function, schedule and access-point lists,
 * then the row's values. ReadControls copies the fields back onto the assignment, and UpdateEntity
 * sends the original and modified copies to the zone proxy with the clientWins flag. The
 * controller is found through the loaded row's own AccessZoneID, and the input dialogs and
 * function-change handling work as in the add dialog.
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
    /// <summary>The edit dialog of one of the inputs an access zone uses: the input, its function and parameter.</summary>
    [ViewPresenter]
    public class AccessZoneInputEditViewPresenter : EntityEditViewPresenter<IAccessZoneInputEditView, AccessZoneInput>, IAccessZoneInputEditViewPresenter, IAccessZoneInputEditViewEvents
    {
        /// <summary>
        /// FillControls sets this list, and OnFunctionChanged needs it to resolve the selected
        /// function code.
        /// </summary>
        private IList<Function> _functions;

        public AccessZoneInputEditViewPresenter(IServiceProvider services, string viewRunParameters)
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
            // The zone comes from the loaded row (Original), not from a run parameter. The value
            // is 0 when that zone is not found.
            get { return Owners.GetById(Original.AccessZoneID)?.AccessControllerID ?? 0; }
        }

        protected override AccessZoneInput GetEntity(int id)
        {
            return Owners.GetAccessZoneInputById(id);
        }

        protected override void FillControls(AccessZoneInput assigned)
        {
            var accessControllerId = AccessControllerId;
            var objects = Controllers.GetInputsAvaliableForAccessZone(assigned.AccessZoneID).ToList();
            var own = Controllers.GetInputById(assigned.InputID);
            // The row's current input is put first when the available-input query leaves it out,
            // so the current value stays selectable. For example, available [5, 7] with own input
            // 3 gives [3, 5, 7], and own input 5 leaves the list unchanged. A null own skips the
            // insert.
            if (own != null && objects.All(o => o.ID != own.ID))
            {
                objects.Insert(0, own);
            }
            DialogView.FillInputs(objects);
            DialogView.FillFunctions(_functions = GetProxyService<IFunctionService>().GetAll());
            DialogView.FillSchedules(GetProxyService<IScheduleProxyService>().GetAllListItems());
            DialogView.FillPoints(GetProxyService<IAccessPointProxyService>().GetByControllerId(accessControllerId));
            // The row's values are applied last, after every list they choose from has been
            // filled.
            DialogView.FillControls(assigned);
        }

        protected override void ReadControls(AccessZoneInput assigned)
        {
            // AccessZoneID is never copied, so an edit cannot move the assignment to another zone.
            assigned.InputID = DialogView.InputID;
            assigned.FunctionCode = DialogView.FunctionCode;
            assigned.RaiseEvents = DialogView.RaiseEvents;
            assigned.AuthenticationRequired = DialogView.AuthenticationRequired;
            assigned.CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired;
            assigned.CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction;
            assigned.CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject;
            assigned.ParameterValue = DialogView.ParameterValue;
        }

        protected override void UpdateEntity(AccessZoneInput original, AccessZoneInput modified, bool clientWins)
        {
            // The original, the modified copy and clientWins are passed through to the proxy
            // unchanged.
            Owners.UpdateAccessZoneInput(original, modified, clientWins);
        }

        public void OnTestCommand()
        {
        }

        public void OnInputChanged()
        {
        }

        public void OnFunctionChanged()
        {
            // Applies the view's enable, disable, label and value-filling callbacks for the
            // selected FunctionCode, using the _functions list that FillControls loaded.
            new FunctionAssignSettings(DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings, DialogView.EnableParameterSettings,
                DialogView.ClearAndDisableParameterSettings, DialogView.SetParameterLabel, DialogView.FillParameterValues)
                .Apply(_functions, DialogView.FunctionCode, Services.GetService<IServerProxy>());
        }

        public void OnShowInputAddView()
        {
            // The add dialog gets the zone's controller ID as its owner. When the dialog is
            // cancelled, nothing changes.
            var id = AssignedObjectDialogs.Show<IInputAddViewPresenter, IInputEditViewPresenter>(Services, View, AccessControllerId, null);
            if (id.HasValue)
            {
                DialogView.AddInputAndSelectIt(Controllers.GetInputById(id.Value));
            }
        }

        public void OnShowInputEditView()
        {
            // The selected InputID opens the edit dialog. On success only that entry's displayed
            // name is refreshed.
            var id = AssignedObjectDialogs.Show<IInputAddViewPresenter, IInputEditViewPresenter>(Services, View, null, DialogView.InputID);
            if (id.HasValue)
            {
                DialogView.SetInputName(id.Value, Controllers.GetInputById(id.Value).Name);
            }
        }
    }
}
