/*
 * Lists access controllers and runs device actions on the focused one. GetEntities returns either
 * every controller or only the one named by the view parameters. The constructor binds ten device
 * commands whose handlers read the focused row's controller again by id before acting. Most
 * handlers open a dialog through ShowDialogForSelected with parameters built from that id, restart
 * calls the network's communication adapter behind a wait dialog, and the move command updates the
 * controller's network.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Communication.MC16.Adapter;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The list of access controllers: all of them, or the one controller MasterDetailsViewParameters.Id.
    /// Its device commands open the dialogs that act on the focused controller, as its tree node does.
    /// </summary>
    [ViewPresenter]
    public class AccessControllerListViewPresenter : EntityListViewPresenter<IAccessControllerListView, AccessController>,
        IAccessControllerListViewEvents
    {
        public AccessControllerListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // All ten commands take their enabled state from RowCommandState.
            BindCommand(CommandCodes.CmdInitAccessController, OnInitializeDeviceCommand, RowCommandState);
            BindCommand(CommandCodes.CmdSendConfigurationDump, OnSendConfigurationDumpCommand, RowCommandState);
            BindCommand(CommandCodes.CmdSetClock, OnSetClockCommand, RowCommandState);
            BindCommand(CommandCodes.CmdRestartController, OnRestartControllerCommand, RowCommandState);
            BindCommand(CommandCodes.CmdRestartControllerWithDynamicDataClear, OnRestartControllerWithDynamicDataClearCommand, RowCommandState);
            BindCommand(CommandCodes.CmdSetCommunicationKey, OnSetCommunicationKeyCommand, RowCommandState);
            BindCommand(CommandCodes.CmdSetLicenseFile, OnSetLicenseFileCommand, RowCommandState);
            BindCommand(CommandCodes.CmdUpdateFirmware, OnUpdateFirmwareCommand, RowCommandState);
            BindCommand(CommandCodes.BtnHardwareResourcesConfigurationCommand, OnHardwareResourcesConfigurationCommand, RowCommandState);
            BindCommand(CommandCodes.CmdMoveToAnotherSystem, OnAssignNetworkCommand, RowCommandState);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessController;

        private IAccessControllerProxyService AccessControllers
        {
            // The controller service is looked up on every access, not kept in a field.
            get { return GetProxyService<IAccessControllerProxyService>(); }
        }

        protected override IEnumerable<AccessController> GetEntities()
        {
            // A missing parameter object or Id counts as 0, which means the whole list. With Id 7
            // the result is controller 7 alone, or an empty array if GetById returns null.
            var id = MasterDetailsViewParameters?.Id ?? 0;
            if (id == 0)
            {
                return AccessControllers.GetAll();
            }
            var accessController = AccessControllers.GetById(id);
            return accessController == null ? new AccessController[0] : new[] { accessController };
        }

        protected override AccessController GetEntity(int id)
        {
            return AccessControllers.GetById(id);
        }

        protected override void FillControls(AccessController[] accessControllers)
        {
            ListView.FillControls(accessControllers);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The id reaches the edit presenter as its run parameter string, so 7 becomes "7".
            return PresenterManager.CreatePresenterInstance<IAccessControllerEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(AccessController accessController)
        {
            AccessControllers.Delete(accessController, true, false);
        }

        /// <summary>Opens a dialog of the presenter for the focused controller; false when none is focused.</summary>
        private bool ShowDialogForSelected<T>(Func<int, object> parameters, DialogResultCallback callback = null) where T : class, IBaseViewPresenter
        {
            // SelectedRowId is converted with Convert.ToInt32 and the controller is read again, so
            // the dialog gets the stored ID.
            var rowId = SelectedRowId;
            var accessController = rowId == null ? null : GetEntity(Convert.ToInt32(rowId));
            if (accessController == null)
            {
                // With no focused row, or a row whose controller the service no longer returns,
                // nothing opens. The callers ignore this result.
                return false;
            }
            // Without a callback, the dialog result goes to an empty handler. The list's View is
            // passed to ShowDialog along with the parameters.
            PresenterManager.CreatePresenterInstance<T>().ShowDialog(callback ?? (result => { }), parameters(accessController.ID), View);
            return true;
        }

        public void OnInitializeDeviceCommand()
        {
            ShowDialogForSelected<IControllerInitializationViewPresenter>(id => new ControllerInitializationViewParameters(id));
        }

        public void OnSendConfigurationDumpCommand()
        {
            // Opens the synchronization document for this controller's delta commands, with the
            // controller object type and its id.
            ShowDialogForSelected<ISynchronizationMasterDetailsViewPresenter>(id => new SynchronizationMasterDetailsViewParameters
            {
                ParametersType = ConfigSynchronizationViewParameterType.SelectedControllerDeltaCommands,
                ObjectType = (short)RacsSystemObjectId.AccessController,
                Id = id
            });
        }

        public void OnSetClockCommand()
        {
            ShowDialogForSelected<IAccessControllerSetClockViewPresenter>(id => new EditViewParameters { Id = id });
        }

        public void OnRestartControllerCommand()
        {
            // This restart keeps the controller's dynamic data; the next handler passes true to
            // clear it.
            RestartSelected(false);
        }

        public void OnRestartControllerWithDynamicDataClearCommand()
        {
            RestartSelected(true);
        }

        /// <summary>Restarts the focused controller through its network's communication server; a failure is shown.</summary>
        private void RestartSelected(bool clearDynamicData)
        {
            var rowId = SelectedRowId;
            var accessController = rowId == null ? null : GetEntity(Convert.ToInt32(rowId));
            if (accessController == null)
            {
                return;
            }
            string error;
            // The wait dialog opens before the call and closes in finally. It therefore goes away
            // on success, on a refused reply and on an exception, before any error box is shown.
            ViewLoader.ShowWaitDialog(View, StandardWaitDialogMessages.PleaseWaitTitle, StandardWaitDialogMessages.PleaseWaitTitle);
            try
            {
                // A controller with no network uses network id 0, and with no current operator the
                // operator id is 0. The address with port and the communication key identify the
                // target.
                var result = GetProxyService<ICommunicationServiceAdapterFactory>()
                    .CreateForNetwork(accessController.NetworkID.GetValueOrDefault(), CurrentSessionToken)
                    .Restart(accessController.AddressWithPort, accessController.CommunicationKey, CurrentOperator?.ID ?? 0, clearDynamicData);
                // The reply is turned into error text. No reply gives the generic editing error,
                // and a communication error gives its own message. An acknowledgement gives null,
                // so nothing is shown. Any other reply gives its nack message.
                error = result == null ? StandardErrorMessages.EditingErrorText
                    : result.IsCommunicationError ? result.CommunicationErrorMessage
                    : result.IsAck ? null : result.NackErrorMessage;
            }
            catch (Exception exception)
            {
                // The exception is stored in LastException and its message is shown like any other
                // error.
                LastException = exception;
                error = exception.Message;
            }
            finally
            {
                ViewLoader.CloseWaitDialog();
            }
            if (error != null)
            {
                ViewLoader.ShowError(error, StandardMessageBoxTitles.Error);
            }
        }

        public void OnSetCommunicationKeyCommand()
        {
            ShowDialogForSelected<IAccessControllerChangeKeyViewPresenter>(id => new EditViewParameters { Id = id });
        }

        public void OnSetLicenseFileCommand()
        {
            // The full name selects the set licence presenter interface from the Common namespace
            // of the base application.
            ShowDialogForSelected<Dratara.Application.Presenters.StandardView.Common.IAccessControllerSetLicenseViewPresenter>(
                id => new EditViewParameters { Id = id });
        }

        public void OnUpdateFirmwareCommand()
        {
            // The firmware list parameters ask for all device firmware in this controller and
            // carry the id as ObjectId.
            ShowDialogForSelected<IAccessControllerUpdateFirmwareListViewPresenter>(id => new AccessControllerUpdateFirmwareListViewParameters
            {
                ParametersType = AccessControllerUpdateFirmwareListViewParameterType.AllDeviceFirmwareListInController,
                ObjectType = (short)RacsSystemObjectId.AccessController,
                ObjectId = id
            });
        }

        public void OnHardwareResourcesConfigurationCommand()
        {
            ShowDialogForSelected<IAccessControllerHardwareResourcesConfigurationViewPresenter>(id => new EditViewParameters { Id = id });
        }

        /// <summary>Moves the focused controller to the network chosen in the network dialog.</summary>
        public void OnAssignNetworkCommand()
        {
            var rowId = SelectedRowId;
            var accessController = rowId == null ? null : GetEntity(Convert.ToInt32(rowId));
            if (accessController == null)
            {
                return;
            }
            var presenter = PresenterManager.CreatePresenterInstance<INetworkSelectViewPresenter>();
            // result is read as soon as ShowDialog returns, so only a callback run before that
            // return counts. Otherwise result stays null and the move is skipped.
            object result = null;
            // The network dialog starts from the controller's current network, or 0 when it has
            // none.
            presenter.ShowDialog(r => result = r, new AssignViewParameters { Id = accessController.NetworkID.GetValueOrDefault() }, View);
            // Nothing changes unless the dialog reports Success with a network different from the
            // current one. Choosing the same network again does nothing.
            if (!Equals(result, EditViewDialogResult.Success) || presenter.NetworkId == accessController.NetworkID)
            {
                return;
            }
            var moved = accessController.Clone();
            moved.NetworkID = presenter.NetworkId;
            // The copy carries only the new NetworkID, because its Network reference is cleared.
            moved.Network = null;
            try
            {
                AccessControllers.Update(accessController, moved, false);
                // The row is refreshed from a new read, so it shows the stored result of the
                // update.
                ListView.UpdateSelectedRow(GetEntity(accessController.ID));
            }
            catch (Exception exception)
            {
                // If the update fails, the row stays as it was and the generic editing error is
                // shown.
                LastException = exception;
                ViewLoader?.ShowError(StandardErrorMessages.EditingErrorText, StandardMessageBoxTitles.Error);
            }
        }
    }
}
