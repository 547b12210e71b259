/*
 * OnLoaded builds _rows from GetAccessControllers, which picks its query by the parameters' object
 * type, and hands the rows to the list view. SetEnable changes the ticks on those same row
 * objects, and OnSendFirmwareCommand reads them. Sending first checks the file path. It then
 * contacts the ticked controllers one at a time, showing each as in progress and then as succeeded
 * or failed. Any success sets _updated, which decides the result when the dialog is closed. OK and
 * the update-firmware command both run the same send.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Communication.MC16.Commands;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using FirmwareStatus = Dratara.Racs.Application.Views.StandardView.Common.ControllerUpdateFirmwareViewData.ControllerUpdateFirmwareStatus;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Lists the access controllers of the object the parameters give (a controller, a network, a communication server; all
    /// without one), each enabled controller ticked; Send loads the firmware file chosen into each ticked controller through
    /// its network's communication server, showing how each went. Closes with Success once a controller took it.
    /// </summary>
    [ViewPresenter]
    public class AccessControllerUpdateFirmwareListViewPresenter : BaseViewPresenter<IAccessControllerUpdateFirmwareListView>,
        IAccessControllerUpdateFirmwareListViewPresenter, IAccessControllerUpdateFirmwareListViewEvents
    {
        /// <summary>
        /// Built once in OnLoaded and given to the view. SetEnable and the send loop work on these
        /// same objects.
        /// </summary>
        private List<ControllerUpdateFirmwareViewData> _rows;
        /// <summary>
        /// Becomes true at the first controller that takes the firmware and never goes back to
        /// false; it decides the close result.
        /// </summary>
        private bool _updated;

        public AccessControllerUpdateFirmwareListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Both commands are always enabled. A send with no file chosen is refused later rather
            // than disabled here.
            BindCommand(16, OnCancelCommand, () => CommandState.Enabled);
            BindCommand(CommandCodes.UpdateFirmwareTreeNode, OnSendFirmwareCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessController;

        /// <summary>
        /// No row selection is tracked, so this is always null.
        /// </summary>
        public object SelectedRowId => null;

        public event EventHandler SelectedRowChanged;

        private IAccessControllerUpdateFirmwareListView ListView
        {
            get { return View as IAccessControllerUpdateFirmwareListView; }
        }

        private IAccessControllerProxyService AccessControllers
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessControllerProxyService>(); }
        }

        private IEnumerable<AccessController> GetAccessControllers()
        {
            var parameters = ViewParameters as AccessControllerUpdateFirmwareListViewParameters;
            // Null parameters, or an object type of 0, fall to the default case and list all
            // controllers. For example, a Network type with ObjectId 7 lists the controllers of
            // network 7.
            switch ((RacsSystemObjectCodes)(parameters?.ObjectType ?? 0))
            {
                case RacsSystemObjectCodes.AccessController:
                    var accessController = AccessControllers.GetById(parameters.ObjectId);
                    // A missing controller gives an empty array rather than null, so the Select in
                    // OnLoaded still runs.
                    return accessController == null ? new AccessController[0] : new[] { accessController };
                case RacsSystemObjectCodes.Network:
                    return AccessControllers.GetByNetworkId(parameters.ObjectId);
                case RacsSystemObjectCodes.CommunicationServer:
                    return AccessControllers.GetByCommunicationServerId(parameters.ObjectId);
                default:
                    return AccessControllers.GetAll();
            }
        }

        public override void OnLoaded()
        {
            try
            {
                // A disabled controller starts with status Disabled and is therefore unticked.
                // Every other controller starts as Unknown and ticked.
                _rows = GetAccessControllers()
                    .Select(accessController => Row(accessController.ID, accessController.Name, accessController.Address,
                        accessController.Disable ? FirmwareStatus.Disabled : FirmwareStatus.Unknown, null))
                    .ToList();
                ListView.FillData(_rows);
                ApplyCommandStatesToCommandSource();
            }
            catch (Exception exception)
            {
                // The exception is kept in LastException, and a generic loading error is shown
                // instead of its message.
                LastException = exception;
                ViewLoader.ShowError(StandardErrorMessages.GettingDataErrorText, StandardMessageBoxTitles.Error);
            }
        }

        private static ControllerUpdateFirmwareViewData Row(int controllerId, string name, string address, FirmwareStatus status, string description)
        {
            // Enable is derived from the status, so only a Disabled row comes out unticked. The
            // name fills both name fields.
            return new ControllerUpdateFirmwareViewData
            {
                ControllerID = controllerId, Enable = status != FirmwareStatus.Disabled, ControllerName = name, VirtualControllerServerName = name,
                ControllerAddress = address, Status = status, StatusDescription = description
            };
        }

        public void OnSendFirmwareCommand()
        {
            // The previous validation error is cleared first, so a corrected path no longer shows
            // it.
            ListView.ClearFirmwareFileValidationError();
            var filePath = ListView.FilePath;
            // An empty path, or one naming no existing file, stops the whole send with an error on
            // the FilePath field. No controller is contacted.
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
            {
                var validationResult = new ValidationResult();
                validationResult.Add(new ValidationInfo
                {
                    PropertyName = "FilePath", Message = "Choose the firmware file.", ValidationInfoType = ValidationInfoType.Error
                });
                ListView.ShowFirmwareFileValidationError(validationResult);
                return;
            }
            // The command is fetched once and reused for every controller.
            var updateFirmware = Services.GetService<IServerProxy>().GetService<IUpdateFirmwareCommand>();
            // Only rows that are both ticked and have IsDeviceEnable set are sent, one after
            // another. The set of rows is fixed before the first send.
            foreach (var row in _rows.Where(row => row.Enable && row.IsDeviceEnable).ToArray())
            {
                // Status updates reach the view as new row objects, so the entries in _rows keep
                // the status they were loaded with.
                ListView.UpdateData(Row(row.ControllerID, row.ControllerName, row.ControllerAddress, FirmwareStatus.InProgress, null));
                string error;
                try
                {
                    var accessController = AccessControllers.GetById(row.ControllerID);
                    // A controller removed since loading is reported with the loading error text
                    // instead of being contacted. Otherwise Send returns null on success or an
                    // error text.
                    error = accessController == null ? StandardErrorMessages.GettingDataErrorText
                        : AccessControllerCommands.Send(Services.GetService<IServerProxy>(), CurrentSessionToken, accessController,
                            adapter => updateFirmware.Execute(adapter, accessController.AddressWithPort, accessController.CommunicationKey, filePath,
                                CurrentOperator?.ID ?? 0));
                }
                catch (Exception exception)
                {
                    LastException = exception;
                    // A thrown exception becomes this row's failure text, and the loop moves on to
                    // the next controller.
                    error = exception.Message;
                }
                // Because of the |=, one success is enough. If three controllers are ticked and
                // only the second takes the firmware, the dialog still closes with Success.
                _updated |= error == null;
                ListView.UpdateData(Row(row.ControllerID, row.ControllerName, row.ControllerAddress,
                    error == null ? FirmwareStatus.Success : FirmwareStatus.Failure, error));
            }
        }

        public void OnCancelCommand()
        {
            // Closing after no success reports Canceled, even when every send failed.
            CloseDialog(_updated ? EditViewDialogResult.Success : EditViewDialogResult.Canceled);
        }

        public void OnSelectAllCommand()
        {
            SetEnable(true);
        }

        public void OnUnselectAllCommand()
        {
            SetEnable(false);
        }

        /// <summary>Ticks or unticks every controller whose update isn't disabled.</summary>
        private void SetEnable(bool enable)
        {
            // Rows without IsDeviceEnable keep their tick unchanged.
            foreach (var row in _rows.Where(row => row.IsDeviceEnable))
            {
                row.Enable = enable;
            }
            // After the ticks change, the view is refreshed from the same list.
            ListView.RefreshListData(_rows);
        }

        public void OnOkCommand()
        {
            // OK does the same as the send command and does not close the dialog.
            OnSendFirmwareCommand();
        }
    }
}
