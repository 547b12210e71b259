/*
 * Builds the dialog that changes one existing main board control command. GetEntity loads the
 * command by id and, with it, the main board it belongs to, which is kept in _owner for
 * AccessControllerId. Original, from the base class, supplies the assigned command id and the
 * board whose available commands are listed. FillAssignment shows the command, ReadControls copies
 * the dialog back into an entity, and UpdateEntity sends the original and modified copies to the
 * main board service.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The dialog that changes a control command assigned to a main board.
    /// </summary>
    [ViewPresenter]
    public class MainBoardControlCommandEditViewPresenter : ControlCommandAssignEditViewPresenter<IMainBoardControlCommandEditView, MainBoardControlCommand>,
        IMainBoardControlCommandEditViewPresenter, IMainBoardControlCommandEditViewEvents
    {
        /// <summary>
        /// Set only in GetEntity, to the board of the loaded command. AccessControllerId reads it,
        /// so GetEntity must have run first.
        /// </summary>
        private MainBoard _owner;

        public MainBoardControlCommandEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Binds AssignDeviceObject to OnOkCommand with a state that is always Enabled, so that
            // command can run whenever the dialog is open.
            BindCommand(CommandCode.AssignDeviceObject, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.ControlCommand; }
        }

        protected override int? AccessControllerId
        {
            // Has no null check: it is valid only when GetEntity found a command and its board.
            get { return _owner.AccessControllerID; }
        }

        protected override int AssignedControlCommandId
        {
            // Reports the command that was assigned when the dialog loaded, not the one now
            // selected; SelectedControlCommandId gives that.
            get { return Original.ControlCommandID; }
        }

        protected override MainBoardControlCommand GetEntity(int id)
        {
            var service = this.DataService<IMainBoardProxyService>();
            var entity = service.GetMainBoardControlCommandById(id);
            // _owner follows the loaded command. It is null when no command has this id, and
            // AccessControllerId cannot be read then.
            _owner = entity == null ? null : service.GetById(entity.MainBoardID);
            return entity;
        }

        protected override IList<ControlCommand> GetAvailableControlCommands(IAccessControllerProxyService controllers)
        {
            // Lists the commands for the board the command already belongs to. The board id comes
            // from Original, not from any value in the dialog.
            return controllers.GetControlCommandsAvaliableForMainBoard(Original.MainBoardID);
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
            // A new FunctionAssignSettings is built on each call from six view methods. Apply gets
            // the functions, the function code now chosen in the dialog and the server proxy.
            new FunctionAssignSettings(DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings, DialogView.EnableParameterSettings,
                DialogView.ClearAndDisableParameterSettings, DialogView.SetParameterLabel, DialogView.FillParameterValues)
                .Apply(functions, DialogView.FunctionCode, Services.GetService<IServerProxy>());
        }

        protected override void FillAssignment(MainBoardControlCommand entity)
        {
            // Shows the loaded assignment in the dialog's controls in one call on the view.
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(MainBoardControlCommand entity)
        {
            entity.ControlCommandID = DialogView.ControlCommandID;
            entity.FunctionCode = DialogView.FunctionCode;
            entity.RaiseEvents = DialogView.RaiseEvents;
            entity.AuthenticationRequired = DialogView.AuthenticationRequired;
            // The names differ: AuthorizationRequired feeds the access point check, and the two
            // boxes after it feed the function parameter and object checks.
            entity.CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired;
            entity.CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction;
            entity.CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject;
            entity.ParameterValue = DialogView.ParameterValue;
        }

        protected override void UpdateEntity(MainBoardControlCommand original, MainBoardControlCommand modified, bool clientWins)
        {
            // Sends both copies to the main board service: the original as loaded and the modified
            // one as read from the dialog.
            this.DataService<IMainBoardProxyService>().UpdateMainBoardControlCommand(original, modified);
        }
    }
}
