/*
 * Assigns a control command to an access zone, in the same way as the door dialog. CreateEntity
 * loads the owning zone into _owner and seeds the assignment with its ID. AccessControllerId and
 * InsertEntity read _owner afterwards, so CreateEntity must come first. ReadView copies the
 * dialog's command, function and flags, with no parameter value.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The dialog that assigns a control command to a access zone (the add parameters' ID).
    /// </summary>
    [ViewPresenter]
    public class AccessZoneControlCommandAddViewPresenter : ControlCommandAssignAddViewPresenter<IAccessZoneControlCommandAddView, AccessZoneControlCommand>,
        IAccessZoneControlCommandAddViewPresenter, IAccessZoneControlCommandAddViewEvents
    {
        /// <summary>
        /// The zone of the new assignment; null until CreateEntity runs.
        /// </summary>
        private AccessZone _owner;

        public AccessZoneControlCommandAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            // Shares the general control command code with the door dialogs, unlike the
            // access-point dialogs.
            get { return (short)RacsSystemObjectCodes.ControlCommand; }
        }

        protected override int? AccessControllerId
        {
            // Dereferences _owner, so it is only valid after CreateEntity.
            get { return _owner.AccessControllerID; }
        }

        protected override AccessZoneControlCommand CreateEntity()
        {
            // The loaded zone is kept for AccessControllerId and InsertEntity.
            _owner = this.DataService<IAccessZoneProxyService>().GetById(OwnerId);
            return new AccessZoneControlCommand { AccessZoneID = OwnerId };
        }

        protected override IList<ControlCommand> GetAvailableControlCommands(IAccessControllerProxyService controllers)
        {
            // Only the commands available for this zone are offered.
            return controllers.GetControlCommandsAvaliableForAccessZone(OwnerId);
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
            // The network-input helper only toggles the authorization settings, so no parameter is
            // set up.
            NetworkInputAddViewPresenter.ApplyFunction(functions, DialogView.FunctionCode, DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings);
        }

        protected override void ReadView(AccessZoneControlCommand entity)
        {
            // AuthorizationRequired goes to the access-point check, the requested-action check to
            // the function-parameter check, and the controlled-object check to the object check.
            entity.ControlCommandID = DialogView.ControlCommandID;
            entity.FunctionCode = DialogView.FunctionCode;
            entity.RaiseEvents = DialogView.RaiseEvents;
            entity.AuthenticationRequired = DialogView.AuthenticationRequired;
            entity.CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired;
            entity.CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction;
            entity.CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject;
        }

        protected override int InsertEntity(AccessZoneControlCommand entity)
        {
            // The ID is read after the assign call, so whatever that call leaves in it is
            // returned.
            this.DataService<IAccessZoneProxyService>().AssignAccessZoneControlCommand(_owner, entity);
            return entity.ID;
        }
    }
}
