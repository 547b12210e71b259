/*
 * Edits one input record of an automation point. FillControls loads the selectable inputs, the
 * functions, the schedules and the access points of the point's controller into the dialog, then
 * shows the record. ReadControls copies the dialog's choices back, and UpdateEntity sends them
 * with the original to the automation point service, while a dedicated presenter handles update
 * conflicts. The functions loaded in FillControls are kept so that OnFunctionChanged can set the
 * authorization and parameter controls for the chosen function code. Two handlers open the input
 * add or edit dialogs and update the input list with what they return.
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
    /// <summary>The edit dialog of one of the inputs an automation point uses: the input, its function and parameter.</summary>
    [ViewPresenter]
    public class AutomationPointInputEditViewPresenter : EntityEditViewPresenter<IAutomationPointInputEditView, AutomationPointInput>, IAutomationPointInputEditViewPresenter, IAutomationPointInputEditViewEvents
    {
        /// <summary>
        /// Functions loaded by FillControls; OnFunctionChanged looks the selected function code up
        /// in them.
        /// </summary>
        private IList<Function> _functions;

        public AutomationPointInputEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(1039, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AutomationPoint;

        private IAutomationPointProxyService Owners
        {
            get { return GetProxyService<IAutomationPointProxyService>(); }
        }

        private IAccessControllerProxyService Controllers
        {
            get { return GetProxyService<IAccessControllerProxyService>(); }
        }

        private int AccessControllerId
        {
            // Controller of the automation point that owns the edited record, or 0 when that point
            // is not found; it reads Original, so it depends on the record having been loaded.
            get { return Owners.GetById(Original.AutomationPointID)?.AccessControllerID ?? 0; }
        }

        protected override AutomationPointInput GetEntity(int id)
        {
            return Owners.GetAutomationPointInputById(id);
        }

        protected override void FillControls(AutomationPointInput assigned)
        {
            var accessControllerId = AccessControllerId;
            var objects = Controllers.GetInputsAvaliableForAutomationPoint(assigned.AutomationPointID).ToList();
            var own = Controllers.GetInputById(assigned.InputID);
            // The record's own input is put first when the available list lacks it, so the current
            // value can still be shown; available IDs 8 and 9 with own input 2 give 2, 8, 9, and
            // an input that is not found adds nothing.
            if (own != null && objects.All(o => o.ID != own.ID))
            {
                objects.Insert(0, own);
            }
            DialogView.FillInputs(objects);
            DialogView.FillFunctions(_functions = GetProxyService<IFunctionService>().GetAll());
            DialogView.FillSchedules(GetProxyService<IScheduleProxyService>().GetAllListItems());
            DialogView.FillPoints(GetProxyService<IAccessPointProxyService>().GetByControllerId(accessControllerId));
            // The lists are filled first, so the record's IDs can be matched to entries already in
            // them.
            DialogView.FillControls(assigned);
        }

        protected override void ReadControls(AutomationPointInput assigned)
        {
            assigned.InputID = DialogView.InputID;
            assigned.FunctionCode = DialogView.FunctionCode;
            assigned.ParameterValue = DialogView.ParameterValue;
            assigned.RaiseEvents = DialogView.RaiseEvents;
            assigned.AuthenticationRequired = DialogView.AuthenticationRequired;
            assigned.CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired;
            assigned.CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction;
            assigned.CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject;
        }

        protected override void UpdateEntity(AutomationPointInput original, AutomationPointInput modified, bool clientWins)
        {
            Owners.UpdateAutomationPointInput(original, modified, clientWins);
        }

        /// <summary>
        /// Supplies the input-specific conflict dialog, created with no run parameters.
        /// </summary>
        protected override Dratara.Application.Presenters.StandardView.Core.IDialogPresenter CreateOptimisticConcurrencyViewPresenter() =>
            new AutomationPointInputOptimisticConcurrencyViewPresenter(Services, null);

        public void OnTestCommand()
        {
        }

        public void OnInputChanged()
        {
        }

        public void OnFunctionChanged()
        {
            // Hands the view's setters to FunctionAssignSettings, which applies them for the
            // selected function code found in the cached functions, with the server proxy passed
            // along.
            new FunctionAssignSettings(DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings, DialogView.EnableParameterSettings,
                DialogView.ClearAndDisableParameterSettings, DialogView.SetParameterLabel, DialogView.FillParameterValues)
                .Apply(_functions, DialogView.FunctionCode, Services.GetService<IServerProxy>());
        }

        public void OnShowInputAddView()
        {
            // Creates an input on the point's controller, with no input ID; a returned ID is
            // fetched, added to the list and selected.
            var id = AssignedObjectDialogs.Show<IInputAddViewPresenter, IInputEditViewPresenter>(Services, View, AccessControllerId, null);
            if (id.HasValue)
            {
                DialogView.AddInputAndSelectIt(Controllers.GetInputById(id.Value));
            }
        }

        public void OnShowInputEditView()
        {
            // Edits the selected input, with no controller ID; on a returned ID only its shown
            // name is refreshed, since its entry already exists.
            var id = AssignedObjectDialogs.Show<IInputAddViewPresenter, IInputEditViewPresenter>(Services, View, null, DialogView.InputID);
            if (id.HasValue)
            {
                DialogView.SetInputName(id.Value, Controllers.GetInputById(id.Value).Name);
            }
        }
    }
}
