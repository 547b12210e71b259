/*
 * Assigns an input to the alarm zone OwnerId names, with the function it triggers and that
 * function's parameter and authorization settings. FillView loads the functions once into
 * _functions and fills the input, function and logic function lists. It then runs
 * OnFunctionChanged, which sets up the parameter and authorization controls through a
 * FunctionAssignSettings over the view's callbacks. ReadEntity turns the dialog into a new
 * AlarmZoneInput, and InsertEntity assigns it to the zone. The two Show handlers open the input
 * add and edit dialogs modally and bring their result back into the input list.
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
    /// <summary>
    /// Assigns one of the inputs not yet assigned to the alarm zone AddViewParameters.Id names, with a function;
    /// an input can be added to (or edited on) the zone's controller from the dialog.
    /// </summary>
    [ViewPresenter]
    public class AlarmZoneInputAddViewPresenter : EntityAddViewPresenter<IAlarmZoneInputAddView, AlarmZoneInput>,
        IAlarmZoneInputAddViewPresenter, IAlarmZoneInputAddViewEvents
    {
        /// <summary>
        /// Set in FillView and read by OnFunctionChanged, so it is null until FillView has run.
        /// </summary>
        private IList<Function> _functions;

        public AlarmZoneInputAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command 1039 is bound to the OK handler, with a state that is always Enabled.
            BindCommand(1039, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AlarmZone;

        private IAccessControllerProxyService Controllers => Services.Data<IAccessControllerProxyService>();

        /// <summary>
        /// Built anew on each use, over six view callbacks that switch the authorization and
        /// parameter controls and fill the parameter values.
        /// </summary>
        private FunctionAssignSettings Settings => new FunctionAssignSettings(DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings,
            DialogView.EnableParameterSettings, DialogView.ClearAndDisableParameterSettings, DialogView.SetParameterLabel, DialogView.FillParameterValues);

        protected override bool FillView()
        {
            // The whole fill runs inside this.Try, and FillView returns whatever Try returns.
            return this.Try(() =>
            {
                _functions = Services.Data<IFunctionService>().GetAll();
                // The input list holds the inputs the controller service offers for this zone, not
                // every input of a controller.
                DialogView.FillInputs(Controllers.GetInputsAvaliableForAlarmZone(OwnerId).ToList());
                DialogView.FillFunctions(_functions);
                DialogView.FillLogicFunctions(new List<ListItem>());
                // Runs last, once _functions and the function list are filled, so the parameter
                // controls match the function the dialog starts with.
                OnFunctionChanged();
            });
        }

        protected override AlarmZoneInput ReadEntity()
        {
            // AuthorizationRequired maps to the access point check,
            // CheckAutorisationForRequestedAction to the function parameter check, and
            // CheckAutorisationForTheControlledObject to the object check.
            return new AlarmZoneInput { AlarmZoneID = OwnerId, InputID = DialogView.InputID, FunctionCode = DialogView.FunctionCode, ParameterValue = DialogView.ParameterValue,
                RaiseEvents = DialogView.RaiseEvents, AuthenticationRequired = DialogView.AuthenticationRequired, CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired,
                CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction, CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject };
        }

        protected override int InsertEntity(AlarmZoneInput entity)
        {
            var zones = Services.Data<IAlarmZoneProxyService>();
            zones.AssignAlarmZoneInput(zones.GetById(OwnerId), entity);
            // The returned ID is read from the entity after the assign call.
            return entity.ID;
        }

        public void OnInputChanged()
        {
        }

        /// <summary>
        /// Reads the function code selected in the view when called, so it runs again each time the
        /// function changes.
        /// </summary>
        public void OnFunctionChanged() => Settings.Apply(_functions, DialogView.FunctionCode, Services.GetService<IServerProxy>());

        public void OnShowInputAddView()
        {
            var zone = Services.Data<IAlarmZoneProxyService>().GetById(OwnerId);
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IInputAddViewPresenter>();
            // The new input is created for the zone's controller. Controller 0 is passed when the
            // zone is not found or has no controller.
            if (Equals(presenter.ShowModal(new AddViewParameters { Id = zone?.AccessControllerID ?? 0 }, View), AddViewDialogResult.Success))
            {
                // On success the new input is read by AddedRowId, added to the list and selected.
                DialogView.AddInputAndSelectIt(Controllers.GetInputById(presenter.AddedRowId));
            }
        }

        public void OnShowInputEditView()
        {
            var inputId = DialogView.InputID;
            // The selected input's ID is passed both as the presenter's run parameter text and in
            // the edit parameters.
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IInputEditViewPresenter>(inputId.ToString());
            if (Equals(presenter.ShowModal(new EditViewParameters { Id = inputId }, View), EditViewDialogResult.Success))
            {
                // After a successful edit only that input's name in the list is refreshed.
                DialogView.SetInputName(inputId, Controllers.GetInputById(inputId).Name);
            }
        }
    }
}
