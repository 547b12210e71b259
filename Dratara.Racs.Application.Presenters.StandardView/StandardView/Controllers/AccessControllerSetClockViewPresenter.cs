/*
 * FillView loads the controller and prefills the dialog, and UpdateDataInDatasource sends the
 * chosen time and maps the outcome to Success or Error. Any error text is kept for
 * SavingErrorText. FillView has to run first, because the send reads the controller that FillView
 * stored.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Sets the clock of the access controller EditViewParameters.Id, through its network's communication server, to this
    /// computer's time or to the time the operator entered; OK ends with Success once the controller took it.
    /// </summary>
    [ViewPresenter]
    public class AccessControllerSetClockViewPresenter : EditViewPresenter<IAccessControllerSetClockView>, IAccessControllerSetClockViewPresenter,
        IAccessControllerSetClockViewEvents
    {
        /// <summary>
        /// FillView sets this. It is null when the edited ID matched no controller, and in that
        /// case FillView reports failure.
        /// </summary>
        private AccessController _accessController;
        /// <summary>
        /// This is null after a successful send. Otherwise it holds the error text Send returned,
        /// which SavingErrorText shows.
        /// </summary>
        private string _error;

        public AccessControllerSetClockViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // OK and Cancel stay enabled whatever the dialog holds.
            BindCommand(CommandCode.OK, OnOkCommand, () => CommandState.Enabled);
            BindCommand(CommandCode.Cancel, OnCancelCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessController;

        protected override bool FillView()
        {
            // The controller is read by the edited row's ID through the server proxy's access
            // controller service.
            _accessController = Services.GetService<IServerProxy>().GetService<IAccessControllerProxyService>().GetById(EditedRowId);
            if (_accessController == null)
            {
                return false;
            }
            DialogView.SetControllerInformation(_accessController);
            // The dialog is prefilled with the time at opening. What is actually sent depends on
            // the default box and on later refreshes.
            DialogView.FillControls(true, DateTime.Now);
            return true;
        }

        protected override EditViewDialogResult UpdateDataInDatasource()
        {
            // With the default box ticked, the time is read at sending. A dialog opened at 10:00
            // and confirmed at 10:05 therefore sends 10:05, not the prefilled 10:00.
            var clockValue = DialogView.GetCheckBoxVauleIsDefaultDateTime() ? DateTime.Now : DialogView.GetClockValue();
            // The send blocks, so the wait dialog covers it. The finally block closes the dialog
            // even when Send throws.
            ViewLoader.ShowWaitDialog(View, StandardWaitDialogMessages.PleaseWaitTitle, StandardWaitDialogMessages.PleaseWaitTitle);
            try
            {
                // Send returns null on success or an error text otherwise. The operator ID is 0
                // when there is no current operator.
                _error = AccessControllerCommands.Send(Services.GetService<IServerProxy>(), CurrentSessionToken, _accessController,
                    adapter => adapter.SetClock(_accessController.AddressWithPort, _accessController.CommunicationKey, clockValue, CurrentOperator?.ID ?? 0));
            }
            finally
            {
                ViewLoader.CloseWaitDialog();
            }
            return _error == null ? EditViewDialogResult.Success : EditViewDialogResult.Error;
        }

        /// <summary>
        /// When there was no send error, the base class's text is used.
        /// </summary>
        protected override string SavingErrorText => _error ?? base.SavingErrorText;

        public void OnTestCommand()
        {
        }

        public void OnRefreshClockValueCommand()
        {
            DialogView.RefreshClockValue();
        }

        /// <summary>While this computer's time is used, the time editor is locked.</summary>
        public void OnChangedCheckBoxDefaultValue()
        {
            // The ticked state is passed straight through as the lock flag, so unticking the box
            // unlocks the editor.
            DialogView.SetSateOfClockValueControl(DialogView.GetCheckBoxVauleIsDefaultDateTime());
        }
    }
}
