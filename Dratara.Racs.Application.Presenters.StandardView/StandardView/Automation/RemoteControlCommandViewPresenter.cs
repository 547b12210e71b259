/*
 * Runs a control command on the access controller it belongs to, as the current operator, with a
 * credential picked in the dialog. FillView loads the command by EditedRowId and its controller,
 * and keeps both for the OK step; it then shows the command name, the operator and the list of
 * credentials. On OK, UpdateDataInDatasource sends the remote execute call through
 * AccessControllerCommands while a wait dialog is shown. It keeps any error text, which
 * SavingErrorText returns.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Runs the control command EditViewParameters.Id on its controller, for the credential chosen, through the
    /// communication server of the controller's network (the command runs the functions it holds: no function is sent).
    /// </summary>
    [ViewPresenter]
    public class RemoteControlCommandViewPresenter : EditViewPresenter<IRemoteControlCommandView>, IRemoteControlCommandViewPresenter,
        IRemoteControlCommandViewEvents
    {
        private ControlCommand _controlCommand;
        private AccessController _accessController;
        /// <summary>
        /// Null after a successful send. It holds the error text from the last send otherwise.
        /// </summary>
        private string _error;

        public RemoteControlCommandViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Binds command code 1154 to OnOkCommand with a state that is always Enabled.
            BindCommand(1154, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.ControlCommand;

        protected override bool FillView()
        {
            var controllers = Services.Data<IAccessControllerProxyService>();
            _controlCommand = controllers.GetControlCommandById(EditedRowId);
            // No controller is found when the command is missing, when it has no
            // AccessControllerID, or when GetById finds none.
            _accessController = _controlCommand?.AccessControllerID == null ? null : controllers.GetById(_controlCommand.AccessControllerID.Value);
            if (_accessController == null)
            {
                // Returns before any view field is set.
                return false;
            }
            DialogView.SetObjectInformation(_controlCommand.Name);
            // Null-conditional, so when there is no current operator the login and name are null
            // instead of failing.
            DialogView.SetAuthorizationData(CurrentOperator?.Login, CurrentOperator?.UserFriendlyName);
            DialogView.FillCredentials(Services.Data<IAccessCredentialProxyService>().GetAll());
            return true;
        }

        protected override EditViewDialogResult UpdateDataInDatasource()
        {
            // Read before the wait dialog opens.
            var credentialId = DialogView.CredentialID;
            ViewLoader.ShowWaitDialog(View, StandardWaitDialogMessages.PleaseWaitTitle, StandardWaitDialogMessages.PleaseWaitTitle);
            try
            {
                // Sends the controller's address with port, its communication key, this
                // presenter's system object code, the command id, the chosen credential and the
                // operator id, or 0 when there is no current operator.
                _error = AccessControllerCommands.Send(Services.GetService<IServerProxy>(), CurrentSessionToken, _accessController,
                    adapter => adapter.ExecuteRemoteCommand(_accessController.AddressWithPort, _accessController.CommunicationKey, SystemObjectCode,
                        _controlCommand.ID, 0, 0, credentialId, true, CurrentOperator?.ID ?? 0));
            }
            finally
            {
                // In finally, so the wait dialog closes even when Send throws.
                ViewLoader.CloseWaitDialog();
            }
            // A null error means Success; any text gives Error.
            return _error == null ? EditViewDialogResult.Success : EditViewDialogResult.Error;
        }

        protected override string SavingErrorText => _error ?? base.SavingErrorText;

        public void OnTestCommand()
        {
        }
    }
}
