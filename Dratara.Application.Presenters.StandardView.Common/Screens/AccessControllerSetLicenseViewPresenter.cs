/*
 * Loads the access controller named by EditedRowId in FillView and keeps it in _accessController,
 * because UpdateDataInDatasource later reads the controller's network, address and key from that
 * field. Validate only checks that the view holds licence text. UpdateDataInDatasource sends that
 * text and records the outcome in _error, which SavingErrorText returns. OnLoadLicenseFileCommand
 * is the only code here that puts text into the view.
 */
using System.IO;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Communication.MC16.Adapter;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Loads the licence file the operator picks into the access controller EditViewParameters.Id: OK sends the file's
    /// text to the controller through its network's communication server, and ends with Success once the controller took
    /// it; else the controller's or the communication's answer is shown. The controller's own licence: the program's is
    /// neither read nor changed.
    /// </summary>
    [ViewPresenter]
    public class AccessControllerSetLicenseViewPresenter : EditViewPresenter<IAccessControllerSetLicenseView>, IAccessControllerSetLicenseViewPresenter,
        IAccessControllerSetLicenseViewEvents
    {
        /// <summary>
        /// Set by FillView; UpdateDataInDatasource reads it without a null check, so it relies on
        /// FillView having returned true.
        /// </summary>
        private AccessController _accessController;
        /// <summary>
        /// Null after the controller acknowledged the licence; otherwise the message from the
        /// communication result or exception.
        /// </summary>
        private string _error;

        public AccessControllerSetLicenseViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Both state lambdas always return Enabled, so neither command depends on the form's
            // content.
            BindCommand(1151, OnOkCommand, () => CommandState.Enabled);
            BindCommand(16, OnCancelCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessController;

        protected override bool FillView()
        {
            // When the lookup gives null, FillView returns false and leaves the view untouched.
            _accessController = Services.GetService<IServerProxy>().GetService<IAccessControllerProxyService>().GetById(EditedRowId);
            if (_accessController == null)
            {
                return false;
            }
            DialogView.SetControllerInformation(_accessController);
            DialogView.FillControls();
            return true;
        }

        protected override ValidationResult Validate()
        {
            var validationResult = new ValidationResult();
            // A null or empty text adds one error on "LicenseFile"; text of only blanks passes
            // this check.
            if (string.IsNullOrEmpty(DialogView.LicenseFileContent))
            {
                validationResult.Add(new ValidationInfo
                {
                    PropertyName = "LicenseFile", Message = "Load the controller's licence file.", ValidationInfoType = ValidationInfoType.Error
                });
            }
            return validationResult;
        }

        protected override EditViewDialogResult UpdateDataInDatasource()
        {
            // The text is read before the wait dialog appears.
            var licenseFileContent = DialogView.LicenseFileContent;
            ViewLoader.ShowWaitDialog(View, StandardWaitDialogMessages.PleaseWaitTitle, StandardWaitDialogMessages.PleaseWaitTitle);
            try
            {
                // A controller without a network is sent through network 0, and with nobody logged
                // in the operator ID passed is 0.
                var result = Services.GetService<IServerProxy>().GetService<ICommunicationServiceAdapterFactory>()
                    .CreateForNetwork(_accessController.NetworkID.GetValueOrDefault(), CurrentSessionToken)
                    .SetLicenseFile(_accessController.AddressWithPort, _accessController.CommunicationKey, licenseFileContent, CurrentOperator?.ID ?? 0);
                // A communication error wins over everything; otherwise an acknowledgement gives
                // null and a refusal gives the refusal text. Example: IsCommunicationError false,
                // IsAck false gives NackErrorMessage.
                _error = result.IsCommunicationError ? result.CommunicationErrorMessage : result.IsAck ? null : result.NackErrorMessage;
            }
            catch (CommunicationServiceUnavailableException exception)
            {
                // Only this exception type is caught; any other leaves the method after the
                // finally block has run.
                _error = exception.Message;
            }
            finally
            {
                // Runs on success, on a caught error and on an escaping exception alike, so the
                // wait dialog never stays open.
                ViewLoader.CloseWaitDialog();
            }
            // Success only when no message was recorded in either path above.
            return _error == null ? EditViewDialogResult.Success : EditViewDialogResult.Error;
        }

        /// <summary>
        /// With no recorded message, the base class's text is used.
        /// </summary>
        protected override string SavingErrorText => _error ?? base.SavingErrorText;

        public void OnTestCommand()
        {
        }

        public void OnLoadLicenseFileCommand()
        {
            // The dialog is disposed when the block ends, whatever the operator chose.
            using (var dialog = new OpenFileDialog())
            {
                // Any answer other than OK leaves the current licence text as it was.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The whole file is read as text; a read error leaves this method uncaught.
                    DialogView.FillLicenseFileContent(File.ReadAllText(dialog.FileName));
                }
            }
        }
    }
}
