/*
 * Changes the communication key of one access controller from an edit dialog. FillView loads the
 * controller named by EditedRowId, keeps it in _accessController and refuses to open when it is
 * not found. The save step then sends the validated key to that same object. Any error text from
 * the change is kept in _error and replaces the base saving error text.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Sends a new communication key, entered twice, to the access controller EditViewParameters.Id through its network's
    /// communication server; once the controller took it, the controller is stored with it.
    /// </summary>
    [ViewPresenter]
    public class AccessControllerChangeKeyViewPresenter : EditViewPresenter<IAccessControllerChangeKeyView>, IAccessControllerChangeKeyViewPresenter,
        IAccessControllerChangeKeyViewEvents
    {
        /// <summary>
        /// Set by FillView and used by UpdateDataInDatasource, so FillView must succeed before a
        /// save.
        /// </summary>
        private AccessController _accessController;
        /// <summary>
        /// Null before any save and after a successful change; otherwise it holds the text that
        /// Change returned.
        /// </summary>
        private string _error;

        public AccessControllerChangeKeyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(1150, OnOkCommand, () => CommandState.Enabled);
            BindCommand(16, OnCancelCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessController;

        private IAccessControllerProxyService AccessControllers
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessControllerProxyService>(); }
        }

        protected override bool FillView()
        {
            _accessController = AccessControllers.GetById(EditedRowId);
            if (_accessController == null)
            {
                return false;
            }
            DialogView.SetControllerInformation(_accessController);
            return true;
        }

        protected override ValidationResult Validate()
        {
            // This is the same key-and-confirmation rule that the batch list dialog uses.
            return AccessControllerCommunicationKeys.Validate(DialogView.CommunicationKey, DialogView.CommunicationKeyConfirmation);
        }

        protected override EditViewDialogResult UpdateDataInDatasource()
        {
            var newKey = DialogView.CommunicationKey;
            // The wait dialog is closed in finally, so an exception from Change still removes it
            // before the exception propagates.
            ViewLoader.ShowWaitDialog(View, StandardWaitDialogMessages.PleaseWaitTitle, StandardWaitDialogMessages.PleaseWaitTitle);
            try
            {
                _error = AccessControllerCommunicationKeys.Change(Services.GetService<IServerProxy>(), CurrentSessionToken, CurrentOperator?.ID ?? 0,
                    _accessController, newKey);
            }
            finally
            {
                ViewLoader.CloseWaitDialog();
            }
            // The result is Success only when Change returned null; any returned text means Error.
            return _error == null ? EditViewDialogResult.Success : EditViewDialogResult.Error;
        }

        /// <summary>
        /// For example, a returned message replaces the generic saving error, and with no message
        /// the base text stays.
        /// </summary>
        protected override string SavingErrorText => _error ?? base.SavingErrorText;

        public void OnTestCommand()
        {
        }
    }
}
