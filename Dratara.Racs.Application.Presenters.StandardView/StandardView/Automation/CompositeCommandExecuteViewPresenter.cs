/*
 * Runs a composite command from a dialog. FillView loads the command by the edited row's ID and
 * fills the view with it, the current operator's login and name, and every access credential.
 * UpdateDataInDatasource then sends the command's remote commands one by one through Execute,
 * logging a success or error line for each and moving the progress bar. It then lists the control
 * commands as warnings without sending them. Execute finds the controller of each command's object
 * and sends the command through AccessControllerCommands.Send, turning any exception into an error
 * text.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Runs the composite command EditViewParameters.Id: each of its remote commands goes, for the credential chosen, to
    /// the controller of its object through the communication server of the controller's network; the dialog logs what
    /// each controller answered. Its control commands are the controllers' own: they are listed, not sent.
    /// </summary>
    [ViewPresenter]
    public class CompositeCommandExecuteViewPresenter : EditViewPresenter<ICompositeCommandExecuteView>,
        ICompositeCommandExecuteViewPresenter, ICompositeCommandExecuteViewEvents
    {
        /// <summary>
        /// Set by FillView; UpdateDataInDatasource reads the commands again by EditedRowId and does
        /// not use this field.
        /// </summary>
        private CompositeCommand _compositeCommand;

        public CompositeCommandExecuteViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(16, OnCancelCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CompositeCommand;

        /// <summary>The view reads its OK button's state under this code, Cancel's under 16 (and refuses Edit's).</summary>
        protected override short EditCommandCode => 2017;

        private ICompositeCommandProxyService Commands => Services.Data<ICompositeCommandProxyService>();

        protected override bool FillView()
        {
            _compositeCommand = Commands.GetById(EditedRowId);
            // A missing command returns false and leaves the view unfilled.
            if (_compositeCommand == null)
            {
                return false;
            }
            DialogView.FillCompositeCommand(_compositeCommand);
            // With no current operator, both the login and the name are passed as null.
            DialogView.SetAuthorizationData(CurrentOperator?.Login, CurrentOperator?.UserFriendlyName);
            DialogView.FillCredentials(Services.Data<IAccessCredentialProxyService>().GetAll());
            return true;
        }

        protected override EditViewDialogResult UpdateDataInDatasource()
        {
            var view = DialogView;
            // The commands are fetched again from the service on each run, so the ones sent are
            // those stored at that moment.
            var commands = Commands.GetRemoteCommands(EditedRowId);
            var failed = 0;
            view.ClearExecutionStatus();
            view.ShowProgressAnimation();
            for (var i = 0; i < commands.Count; i++)
            {
                var command = commands[i];
                // The credential is read from the view for every command; null, meaning none
                // chosen, is forwarded as is.
                var error = Execute(command, view.CredentialID);
                if (error == null)
                {
                    view.AppendSuccessMessage("Command " + (i + 1) + " (function " + command.FunctionCode + "): done.");
                }
                else
                {
                    failed++;
                    view.AppendErrorMessage("Command " + (i + 1) + " (function " + command.FunctionCode + "): " + error);
                }
                // This is the percent done after each command: with 3 commands the bar goes to 33,
                // 66 and 100. With no commands the loop never runs, so there is no division by
                // zero.
                view.SetProgress((i + 1) * 100 / commands.Count);
            }
            foreach (var controlCommand in Commands.GetControlCommands(EditedRowId))
            {
                view.AppendWarnMessage("Control command " + controlCommand.ControllCommandID + ": run by its controller, not sent.");
            }
            view.HideProgressAnimation();
            // One failure makes the whole run an Error, but the remaining commands are still sent.
            return failed == 0 ? EditViewDialogResult.Success : EditViewDialogResult.Error;
        }

        /// <summary>Null when the controller acknowledged the command, else the error.</summary>
        private string Execute(CompositeCommandRemoteCommand command, int? credentialId)
        {
            var controllerId = CompositeCommandRemoteCommandChoices.AccessControllerId(Services, command.ObjectType, command.ObjectID);
            var controller = controllerId == null ? null : Services.Data<IAccessControllerProxyService>().GetById(controllerId.Value);
            // An object that no longer exists, an object kind outside the seven handled, an object
            // without a controller or an unknown controller all end here with the generic editing
            // error text.
            if (controller == null)
            {
                return StandardErrorMessages.EditingErrorText;
            }
            try
            {
                // The function code is narrowed to short, and the stored parameter text is turned
                // into the number sent by ParameterValue. With no operator, the ID 0 is sent.
                return AccessControllerCommands.Send(Services.GetService<IServerProxy>(), CurrentSessionToken, controller,
                    adapter => adapter.ExecuteRemoteCommand(controller.AddressWithPort, controller.CommunicationKey, command.ObjectType, command.ObjectID,
                        (short)command.FunctionCode, CompositeCommandRemoteCommandChoices.ParameterValue(command.FunctionParameter), credentialId,
                        command.RaiseEvents, CurrentOperator?.ID ?? 0));
            }
            catch (Exception e)
            {
                // The exception is kept in LastException, and its message becomes this command's
                // error line; the loop goes on with the next command.
                LastException = e;
                return e.Message;
            }
        }

        public void OnTestCommand()
        {
        }
    }
}
