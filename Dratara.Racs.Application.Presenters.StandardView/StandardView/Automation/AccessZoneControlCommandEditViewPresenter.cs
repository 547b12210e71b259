/*
 * Edits one access-zone control-command assignment by supplying the access-zone details that the
 * generic ControlCommandAssignEditViewPresenter asks for. GetEntity loads the assignment and, in
 * the same step, its owning access zone into _owner. AccessControllerId reads that cached zone, so
 * it depends on GetEntity having run first. The command choices come from the controller service
 * for the stored assignment's zone. ReadControls copies the dialog's choices into the modified
 * entity, and UpdateEntity passes the original and modified copies to the access zone service.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The dialog that changes a control command assigned to a access zone.
    /// </summary>
    [ViewPresenter]
    public class AccessZoneControlCommandEditViewPresenter : ControlCommandAssignEditViewPresenter<IAccessZoneControlCommandEditView, AccessZoneControlCommand>,
        IAccessZoneControlCommandEditViewPresenter, IAccessZoneControlCommandEditViewEvents
    {
        /// <summary>
        /// The access zone that owns the loaded assignment. It is set only in GetEntity and stays
        /// null when no assignment was found for the ID.
        /// </summary>
        private AccessZone _owner;

        public AccessZoneControlCommandEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Binds command code 1146 to OnOkCommand with a state function that always returns
            // Enabled, so this presenter never disables the OK action.
            BindCommand(1146, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.ControlCommand; }
        }

        protected override int? AccessControllerId
        {
            // Reads through _owner, so this holds only after GetEntity has returned an existing
            // assignment whose zone was found.
            get { return _owner.AccessControllerID; }
        }

        protected override int AssignedControlCommandId
        {
            get { return Original.ControlCommandID; }
        }

        protected override AccessZoneControlCommand GetEntity(int id)
        {
            var service = this.DataService<IAccessZoneProxyService>();
            var entity = service.GetAccessZoneControlCommandById(id);
            // Loads the owner together with the assignment so that AccessControllerId has its
            // source. A missing assignment leaves _owner null instead of querying with a zone ID
            // that does not exist.
            _owner = entity == null ? null : service.GetById(entity.AccessZoneID);
            return entity;
        }

        protected override IList<ControlCommand> GetAvailableControlCommands(IAccessControllerProxyService controllers)
        {
            // Uses the stored assignment's zone (Original), not a dialog value, so the offered
            // commands always belong to the zone that owns the assignment.
            return controllers.GetControlCommandsAvaliableForAccessZone(Original.AccessZoneID);
        }

        protected override int SelectedControlCommandId
        {
            get { return DialogView.ControlCommandID; }
        }

        protected override void FillControls(List<ControlCommand> controlCommands, List<Function> functions)
        {
            DialogView.FillControlCommands(controlCommands);
            DialogView.FillFunctions(functions);
        }

        protected override void AddControlCommandAndSelectIt(ControlCommand controlCommand)
        {
            DialogView.AddControlCommandAndSelectIt(controlCommand);
        }

        protected override void SetControlCommandName(int controlCommandId, string controlCommandName)
        {
            DialogView.SetControlCommandName(controlCommandId, controlCommandName);
        }

        protected override void ApplyFunction(IList<Function> functions)
        {
            // Only the authorization settings are switched on or off here; no parameter controls
            // are involved. Matching this, ReadControls writes no ParameterValue.
            NetworkInputAddViewPresenter.ApplyFunction(functions, DialogView.FunctionCode, DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings);
        }

        protected override void FillAssignment(AccessZoneControlCommand entity)
        {
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(AccessZoneControlCommand entity)
        {
            // Seven dialog values are copied. The names differ between dialog and entity:
            // AuthorizationRequired goes to CheckAuthorizationForAccessPoint,
            // CheckAutorisationForRequestedAction goes to the FunctionParameter flag, and
            // CheckAutorisationForTheControlledObject goes to the Object flag.
            entity.ControlCommandID = DialogView.ControlCommandID;
            entity.FunctionCode = DialogView.FunctionCode;
            entity.RaiseEvents = DialogView.RaiseEvents;
            entity.AuthenticationRequired = DialogView.AuthenticationRequired;
            entity.CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired;
            entity.CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction;
            entity.CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject;
        }

        protected override void UpdateEntity(AccessZoneControlCommand original, AccessZoneControlCommand modified, bool clientWins)
        {
            // The clientWins flag is passed to the service unchanged, together with both the
            // original and the modified copy.
            this.DataService<IAccessZoneProxyService>().UpdateAccessZoneControlCommand(original, modified, clientWins);
        }
    }
}
