/*
 * Edits one function key assignment of an alarm zone. FillControls loads the functions into
 * _functions and builds the key list from the keys offered for the zone plus the assignment's own
 * key. It then fills the other lookups, runs OnFunctionChanged and only then puts the assignment
 * into the dialog. ReadControls copies the dialog back onto the modified copy, which UpdateEntity
 * hands with the original to the alarm zone service. The Show handlers open the function key add
 * and edit dialogs modally for the zone's controller and bring their result back into the key
 * list.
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
    /// Edits a function key's assignment to an alarm zone: the function key (its own, or one not yet assigned to the zone)
    /// and its function.
    /// </summary>
    [ViewPresenter]
    public class AlarmZoneFunctionKeyEditViewPresenter : EntityEditViewPresenter<IAlarmZoneFunctionKeyEditView, AlarmZoneFunctionKey>,
        IAlarmZoneFunctionKeyEditViewPresenter, IAlarmZoneFunctionKeyEditViewEvents
    {
        /// <summary>
        /// Set in FillControls and read by OnFunctionChanged, so it is null before FillControls has
        /// run.
        /// </summary>
        private IList<Function> _functions;

        public AlarmZoneFunctionKeyEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command 1041 is bound to the OK handler, with a state that is always Enabled.
            BindCommand(1041, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AlarmZone;

        private IAlarmZoneProxyService AlarmZones => Services.Data<IAlarmZoneProxyService>();

        private IAccessControllerProxyService Controllers => Services.Data<IAccessControllerProxyService>();

        /// <summary>
        /// Built anew on each use, over six view callbacks that switch the authorization and
        /// parameter controls and fill the parameter values.
        /// </summary>
        private FunctionAssignSettings Settings => new FunctionAssignSettings(DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings,
            DialogView.EnableParameterSettings, DialogView.ClearAndDisableParameterSettings, DialogView.SetParameterLabel, DialogView.FillParameterValues);

        protected override AlarmZoneFunctionKey GetEntity(int id) => AlarmZones.GetAlarmZoneFunctionKeyById(id);

        protected override void FillControls(AlarmZoneFunctionKey entity)
        {
            _functions = Services.Data<IFunctionService>().GetAll();
            var functionKeys = Controllers.GetFunctionKeysAvaliableForAlarmZone(entity.AlarmZoneID).ToList();
            // The assignment's own key may be missing from the keys offered for the zone. When it
            // is, it is put first so the dialog can still show it: own key 7 with offered keys 3
            // and 5 gives 7, 3, 5.
            if (functionKeys.All(k => k.ID != entity.FunctionKeyID))
            {
                functionKeys.Insert(0, Controllers.GetFunctionKeyById(entity.FunctionKeyID));
            }
            DialogView.FillFunctionKeys(functionKeys);
            DialogView.FillFunctions(_functions);
            DialogView.FillSchedules(Services.Data<IScheduleProxyService>().GetAllListItems());
            DialogView.FillPoints(Services.Data<IAccessPointProxyService>().GetAllListItems());
            // The logic function list is always filled empty.
            DialogView.FillLogicFunctions(new List<ListItem>());
            // Runs after _functions is set and before the assignment reaches the controls, so it
            // applies the settings for whatever function the view holds at that point.
            OnFunctionChanged();
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(AlarmZoneFunctionKey modified)
        {
            // AlarmZoneID is not read back, so the assignment stays on its zone.
            // AuthorizationRequired maps to the access point check,
            // CheckAutorisationForRequestedAction to the function parameter check, and
            // CheckAutorisationForTheControlledObject to the object check.
            modified.FunctionKeyID = DialogView.FunctionKeyID;
            modified.FunctionCode = DialogView.FunctionCode;
            modified.ParameterValue = DialogView.ParameterValue;
            modified.RaiseEvents = DialogView.RaiseEvents;
            modified.AuthenticationRequired = DialogView.AuthenticationRequired;
            modified.CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired;
            modified.CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction;
            modified.CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject;
        }

        /// <summary>
        /// clientWins is passed unchanged to the alarm zone service with both versions.
        /// </summary>
        protected override void UpdateEntity(AlarmZoneFunctionKey original, AlarmZoneFunctionKey modified, bool clientWins) => AlarmZones.UpdateAlarmZoneFunctionKey(original, modified, clientWins);

        public void OnFunctionKeyChanged()
        {
        }

        /// <summary>
        /// Reads the function code selected in the view when called, so it runs again each time the
        /// function changes.
        /// </summary>
        public void OnFunctionChanged() => Settings.Apply(_functions, DialogView.FunctionCode, Services.GetService<IServerProxy>());

        public void OnShowFunctionKeyAddView()
        {
            // The zone comes from the original assignment. Controller 0 is passed when the zone is
            // not found or has no controller.
            var zone = AlarmZones.GetById(Original.AlarmZoneID);
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IFunctionKeyAddViewPresenter>();
            if (Equals(presenter.ShowModal(new AddViewParameters { Id = zone?.AccessControllerID ?? 0 }, View), AddViewDialogResult.Success))
            {
                // On success the new key is read by AddedRowId, added to the list and selected.
                DialogView.AddFunctionKeyAndSelectIt(Controllers.GetFunctionKeyById(presenter.AddedRowId));
            }
        }

        public void OnShowFunctionKeyEditView()
        {
            var functionKeyId = DialogView.FunctionKeyID;
            // The selected key's ID is passed both as the presenter's run parameter text and in
            // the edit parameters.
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IFunctionKeyEditViewPresenter>(functionKeyId.ToString());
            if (Equals(presenter.ShowModal(new EditViewParameters { Id = functionKeyId }, View), EditViewDialogResult.Success))
            {
                // After a successful edit only that key's name in the list is refreshed.
                DialogView.SetFunctionKeyName(functionKeyId, Controllers.GetFunctionKeyById(functionKeyId).Name);
            }
        }
    }
}
