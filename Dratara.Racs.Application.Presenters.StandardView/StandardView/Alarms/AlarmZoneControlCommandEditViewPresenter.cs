/*
 * Edits an existing control command assignment of an alarm zone. GetEntity loads the assignment,
 * and FillControls loads the functions, the choosable control commands and the assignment's
 * values, then applies its function's settings. ReadControls copies the dialog onto the modified
 * copy through ReadSettings, and UpdateEntity sends both copies to the alarm zone service. As when
 * adding, the user can add or edit a control command from the dialog.
 */
using System.Collections.Generic;
using System.Linq;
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
    /// Edits a control command's assignment to an alarm zone: the control command (its own, or one not yet assigned to the zone)
    /// and its function.
    /// </summary>
    [ViewPresenter]
    public class AlarmZoneControlCommandEditViewPresenter : EntityEditViewPresenter<IAlarmZoneControlCommandEditView, AlarmZoneControlCommand>,
        IAlarmZoneControlCommandEditViewPresenter, IAlarmZoneControlCommandEditViewEvents
    {
        /// <summary>
        /// Filled by FillControls and read by OnFunctionChanged, which FillControls calls only
        /// after setting it.
        /// </summary>
        private IList<Function> _functions;

        public AlarmZoneControlCommandEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AlarmZone;

        private IAlarmZoneProxyService AlarmZones => Services.Data<IAlarmZoneProxyService>();

        private IAccessControllerProxyService Controllers => Services.Data<IAccessControllerProxyService>();

        /// <summary>
        /// Built anew from the dialog's methods on each access, so it always acts on the current
        /// view.
        /// </summary>
        private FunctionAssignSettings Settings => new FunctionAssignSettings(DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings,
            DialogView.EnableParameterSettings, DialogView.ClearAndDisableParameterSettings, DialogView.SetParameterLabel, DialogView.FillParameterValues);

        protected override AlarmZoneControlCommand GetEntity(int id) => AlarmZones.GetAlarmZoneControlCommandById(id);

        protected override void FillControls(AlarmZoneControlCommand entity)
        {
            _functions = Services.Data<IFunctionService>().GetAll();
            var controlCommands = Controllers.GetControlCommandsAvaliableForAlarmZone(entity.AlarmZoneID).ToList();
            // When the assignment's own command is missing from the available list, it is inserted
            // at the front so the dialog can show it; e.g. available ids 3 and 4 with current id 9
            // give the list 9, 3, 4.
            if (controlCommands.All(k => k.ID != entity.ControlCommandID))
            {
                controlCommands.Insert(0, Controllers.GetControlCommandById(entity.ControlCommandID));
            }
            DialogView.FillControlCommands(controlCommands);
            DialogView.FillFunctions(_functions);
            DialogView.FillLogicFunctions(new List<ListItem>());
            // Values are set after both lists are filled, and OnFunctionChanged runs last so the
            // function-dependent controls follow the loaded function code.
            DialogView.FillControls(entity);
            OnFunctionChanged();
        }

        protected override void ReadControls(AlarmZoneControlCommand modified)
        {
            // AlarmZoneID is not read, so the assignment stays on its zone.
            ReadSettings(modified);
        }

        protected override void UpdateEntity(AlarmZoneControlCommand original, AlarmZoneControlCommand modified, bool clientWins) => AlarmZones.UpdateAlarmZoneControlCommand(original, modified, clientWins);

        /// <summary>The command, its function and the authorization the dialog sets.</summary>
        private AlarmZoneControlCommand ReadSettings(AlarmZoneControlCommand command)
        {
            var view = DialogView;
            // The dialog's names differ from the entity's: AuthorizationRequired sets
            // CheckAuthorizationForAccessPoint, CheckAutorisationForRequestedAction sets
            // CheckAuthorizationForFunctionParameter and CheckAutorisationForTheControlledObject
            // sets CheckAuthorizationForObject.
            command.ControlCommandID = view.ControlCommandID;
            command.FunctionCode = view.FunctionCode;
            command.ParameterValue = view.ParameterValue;
            command.RaiseEvents = view.RaiseEvents;
            command.AuthenticationRequired = view.AuthenticationRequired;
            command.CheckAuthorizationForAccessPoint = view.AuthorizationRequired;
            command.CheckAuthorizationForFunctionParameter = view.CheckAutorisationForRequestedAction;
            command.CheckAuthorizationForObject = view.CheckAutorisationForTheControlledObject;
            return command;
        }

        public void OnControlCommandChanged()
        {
        }

        public void OnFunctionChanged() => Settings.Apply(_functions, DialogView.FunctionCode, Services.GetService<IServerProxy>());

        public void OnShowControlCommandAddView()
        {
            // The zone comes from Original's AlarmZoneID; the add dialog gets that zone's
            // controller id, or 0 when the zone or controller is missing, and on Success the new
            // command is added and selected.
            var zone = AlarmZones.GetById(Original.AlarmZoneID);
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IControlCommandAddViewPresenter>();
            if (Equals(presenter.ShowModal(new AddViewParameters { Id = zone?.AccessControllerID ?? 0 }, View), AddViewDialogResult.Success))
            {
                DialogView.AddControlCommandAndSelectIt(Controllers.GetControlCommandById(presenter.AddedRowId));
            }
        }

        public void OnShowControlCommandEditView()
        {
            var controlCommandId = DialogView.ControlCommandID;
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IControlCommandEditViewPresenter>(controlCommandId.ToString());
            // On Success only the listed name of that command is refreshed.
            if (Equals(presenter.ShowModal(new EditViewParameters { Id = controlCommandId }, View), EditViewDialogResult.Success))
            {
                DialogView.SetControlCommandName(controlCommandId, Controllers.GetControlCommandById(controlCommandId).Name);
            }
        }
    }
}
