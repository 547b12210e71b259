/*
 * Assigns a control command to an alarm zone through a dialog. FillView loads every function into
 * _functions and the dialog, lists the control commands available for the zone OwnerId names, and
 * applies the selected function's settings. ReadEntity and ReadSettings build the assignment, and
 * InsertEntity hands it to the alarm zone service. From the dialog the user can also add a control
 * command to the zone's controller, or edit one, after which its entry is updated in place.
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
    /// Assigns one of the control commands not yet assigned to the alarm zone AddViewParameters.Id names, with a function;
    /// a control command can be added to (or edited on) the zone's controller from the dialog.
    /// </summary>
    [ViewPresenter]
    public class AlarmZoneControlCommandAddViewPresenter : EntityAddViewPresenter<IAlarmZoneControlCommandAddView, AlarmZoneControlCommand>,
        IAlarmZoneControlCommandAddViewPresenter, IAlarmZoneControlCommandAddViewEvents
    {
        /// <summary>
        /// Set by FillView and read by OnFunctionChanged; it stays null until FillView runs, so
        /// OnFunctionChanged depends on that order.
        /// </summary>
        private IList<Function> _functions;

        public AlarmZoneControlCommandAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command 1146 is bound to OnOkCommand and is enabled whatever the dialog holds.
            BindCommand(1146, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AlarmZone;

        private IAccessControllerProxyService Controllers => Services.Data<IAccessControllerProxyService>();

        /// <summary>
        /// A new FunctionAssignSettings is built on each access from six dialog methods, so Apply
        /// works on the current view.
        /// </summary>
        private FunctionAssignSettings Settings => new FunctionAssignSettings(DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings,
            DialogView.EnableParameterSettings, DialogView.ClearAndDisableParameterSettings, DialogView.SetParameterLabel, DialogView.FillParameterValues);

        protected override bool FillView()
        {
            return this.Try(() =>
            {
                _functions = Services.Data<IFunctionService>().GetAll();
                DialogView.FillControlCommands(Controllers.GetControlCommandsAvaliableForAlarmZone(OwnerId).ToList());
                DialogView.FillFunctions(_functions);
                DialogView.FillLogicFunctions(new List<ListItem>());
                // Called once after the lists are filled, so the dialog's authorization and
                // parameter controls match the function selected at start.
                OnFunctionChanged();
            });
        }

        protected override AlarmZoneControlCommand ReadEntity()
        {
            return ReadSettings(new AlarmZoneControlCommand { AlarmZoneID = OwnerId });
        }

        protected override int InsertEntity(AlarmZoneControlCommand entity)
        {
            var zones = Services.Data<IAlarmZoneProxyService>();
            zones.AssignAlarmZoneControlCommand(zones.GetById(OwnerId), entity);
            // The assign call gets the zone and the entity; the id returned is read from the
            // entity afterwards.
            return entity.ID;
        }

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
            var zone = Services.Data<IAlarmZoneProxyService>().GetById(OwnerId);
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IControlCommandAddViewPresenter>();
            // The add dialog gets the zone's controller id, or 0 when the zone or its controller
            // is missing; only on Success is the new command loaded by AddedRowId, added and
            // selected.
            if (Equals(presenter.ShowModal(new AddViewParameters { Id = zone?.AccessControllerID ?? 0 }, View), AddViewDialogResult.Success))
            {
                DialogView.AddControlCommandAndSelectIt(Controllers.GetControlCommandById(presenter.AddedRowId));
            }
        }

        public void OnShowControlCommandEditView()
        {
            var controlCommandId = DialogView.ControlCommandID;
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IControlCommandEditViewPresenter>(controlCommandId.ToString());
            // On Success only the name of the already listed command is refreshed, read back by
            // the same id.
            if (Equals(presenter.ShowModal(new EditViewParameters { Id = controlCommandId }, View), EditViewDialogResult.Success))
            {
                DialogView.SetControlCommandName(controlCommandId, Controllers.GetControlCommandById(controlCommandId).Name);
            }
        }
    }
}
