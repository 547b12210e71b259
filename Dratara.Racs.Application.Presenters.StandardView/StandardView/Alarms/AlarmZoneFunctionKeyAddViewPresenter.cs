/*
 * Assigns a function key to the alarm zone OwnerId names, with the function it triggers and that
 * function's parameter and authorization settings. FillView loads the functions once into
 * _functions and fills the dialog's lookups. It then runs OnFunctionChanged, which sets up the
 * parameter and authorization controls through a FunctionAssignSettings built over the view's
 * callbacks. ReadEntity turns the dialog into a new AlarmZoneFunctionKey, and InsertEntity assigns
 * it to the zone. The two Show handlers open the function key add and edit dialogs modally and
 * bring their result back into the key list.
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
    /// Assigns one of the function keys not yet assigned to the alarm zone AddViewParameters.Id names, with a function;
    /// a function key can be added to (or edited on) the zone's controller from the dialog.
    /// </summary>
    [ViewPresenter]
    public class AlarmZoneFunctionKeyAddViewPresenter : EntityAddViewPresenter<IAlarmZoneFunctionKeyAddView, AlarmZoneFunctionKey>,
        IAlarmZoneFunctionKeyAddViewPresenter, IAlarmZoneFunctionKeyAddViewEvents
    {
        /// <summary>
        /// Set in FillView and read by OnFunctionChanged, so it is null until FillView has run.
        /// </summary>
        private IList<Function> _functions;

        public AlarmZoneFunctionKeyAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command 1041 is bound to the OK handler, with a state that is always Enabled.
            BindCommand(1041, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AlarmZone;

        private IAccessControllerProxyService Controllers => Services.Data<IAccessControllerProxyService>();

        /// <summary>
        /// A new settings object is built on each use, over six view callbacks that switch the
        /// authorization and parameter controls and fill the parameter values.
        /// </summary>
        private FunctionAssignSettings Settings => new FunctionAssignSettings(DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings,
            DialogView.EnableParameterSettings, DialogView.ClearAndDisableParameterSettings, DialogView.SetParameterLabel, DialogView.FillParameterValues);

        protected override bool FillView()
        {
            // The whole fill runs inside this.Try, and FillView returns whatever Try returns.
            return this.Try(() =>
            {
                _functions = Services.Data<IFunctionService>().GetAll();
                // The key list holds the keys the controller service offers for this zone, not
                // every key of a controller.
                DialogView.FillFunctionKeys(Controllers.GetFunctionKeysAvaliableForAlarmZone(OwnerId).ToList());
                DialogView.FillFunctions(_functions);
                DialogView.FillSchedules(Services.Data<IScheduleProxyService>().GetAllListItems());
                DialogView.FillPoints(Services.Data<IAccessPointProxyService>().GetAllListItems());
                // The logic function list is always filled empty.
                DialogView.FillLogicFunctions(new List<ListItem>());
                // Runs last, once _functions and the function list are filled, so the parameter
                // controls match the function the dialog starts with.
                OnFunctionChanged();
            });
        }

        protected override AlarmZoneFunctionKey ReadEntity()
        {
            // The view's flags map by meaning: AuthorizationRequired goes to the access point
            // check, CheckAutorisationForRequestedAction to the function parameter check, and
            // CheckAutorisationForTheControlledObject to the object check.
            return new AlarmZoneFunctionKey { AlarmZoneID = OwnerId, FunctionKeyID = DialogView.FunctionKeyID, FunctionCode = DialogView.FunctionCode, ParameterValue = DialogView.ParameterValue,
                RaiseEvents = DialogView.RaiseEvents, AuthenticationRequired = DialogView.AuthenticationRequired, CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired,
                CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction, CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject };
        }

        protected override int InsertEntity(AlarmZoneFunctionKey entity)
        {
            var zones = Services.Data<IAlarmZoneProxyService>();
            zones.AssignAlarmZoneFunctionKey(zones.GetById(OwnerId), entity);
            // The returned ID is read from the entity after the assign call.
            return entity.ID;
        }

        public void OnFunctionKeyChanged()
        {
        }

        /// <summary>
        /// Reads the function code selected in the view at the moment of the call, so it is called
        /// again each time the function changes.
        /// </summary>
        public void OnFunctionChanged() => Settings.Apply(_functions, DialogView.FunctionCode, Services.GetService<IServerProxy>());

        public void OnShowFunctionKeyAddView()
        {
            var zone = Services.Data<IAlarmZoneProxyService>().GetById(OwnerId);
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IFunctionKeyAddViewPresenter>();
            // The new key is created for the zone's controller. Controller 0 is passed when the
            // zone is not found or has no controller.
            if (Equals(presenter.ShowModal(new AddViewParameters { Id = zone?.AccessControllerID ?? 0 }, View), AddViewDialogResult.Success))
            {
                // On success the new key is read by AddedRowId, added to the list and selected.
                DialogView.AddFunctionKeyAndSelectIt(Controllers.GetFunctionKeyById(presenter.AddedRowId));
            }
        }

        public void OnShowFunctionKeyEditView()
        {
            var functionKeyId = DialogView.FunctionKeyID;
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IFunctionKeyEditViewPresenter>(functionKeyId.ToString());
            // The selected key's ID goes both into the presenter's run parameters, as text, and
            // into the edit parameters.
            if (Equals(presenter.ShowModal(new EditViewParameters { Id = functionKeyId }, View), EditViewDialogResult.Success))
            {
                // After a successful edit only that key's name in the list is refreshed.
                DialogView.SetFunctionKeyName(functionKeyId, Controllers.GetFunctionKeyById(functionKeyId).Name);
            }
        }
    }
}
