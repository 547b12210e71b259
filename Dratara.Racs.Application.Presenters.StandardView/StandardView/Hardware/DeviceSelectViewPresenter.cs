/*
 * Offers the devices that can replace a given device and hands the chosen one back through
 * DeviceId. OnLoaded reads the replaced device from AssignViewParameters.Id, fills the view with
 * the other devices of the same controller, and focuses the one with the same name. Any failure
 * there shows a data error and closes with AssignViewDialogResult.Error. OK and the assign command
 * both set DeviceId from the focused row and close with Select; cancel closes with Canceled, which
 * CanceledDialogResult also gives.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The dialog that picks the device that replaces the device AssignViewParameters.Id: the other
    /// devices of its controller, the one of the same name focused; choosing ends the dialog with
    /// AssignViewDialogResult.Select and DeviceId.
    /// </summary>
    [ViewPresenter]
    public class DeviceSelectViewPresenter : BaseViewPresenter<IDeviceSelectView>, IDeviceSelectViewPresenter, IDeviceSelectViewEvents
    {
        public DeviceSelectViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Device;

        /// <summary>
        /// Stays 0 until a row is chosen, so it is only meaningful after a Select result.
        /// </summary>
        public int DeviceId { get; private set; }

        private IDeviceSelectView SelectView
        {
            get { return View as IDeviceSelectView; }
        }

        public override void OnLoaded()
        {
            try
            {
                var devices = Services.GetService<IServerProxy>().GetService<IDeviceService>();
                // Without AssignViewParameters the ID asked for is 0; a null device makes the next
                // line throw into the catch.
                var device = devices.GetById((ViewParameters as AssignViewParameters)?.Id ?? 0);
                // The replaced device is filtered out by ID so it is not offered for itself; a
                // device without a controller asks for controller 0.
                SelectView.FillControls(devices.GetByAccessControllerId(device.AccessControllerID.GetValueOrDefault()).Where(d => d.ID != device.ID).ToList());
                SelectView.FindAndSelectDeviceWithName(device.Name);
            }
            catch (Exception exception)
            {
                LastException = exception;
                // ViewLoader can be null here, and then only the dialog closes.
                ViewLoader?.ShowError(StandardErrorMessages.GettingDataErrorText, StandardMessageBoxTitles.Error);
                CloseDialog(AssignViewDialogResult.Error);
            }
        }

        protected override object CanceledDialogResult
        {
            get { return AssignViewDialogResult.Canceled; }
        }

        public void OnAssignCommand()
        {
            var rowId = SelectView.GetSelectedRowId();
            // Without a focused row the dialog stays open.
            if (rowId != null)
            {
                DeviceId = Convert.ToInt32(rowId);
                CloseDialog(AssignViewDialogResult.Select);
            }
        }

        public void OnOkCommand()
        {
            OnAssignCommand();
        }

        public void OnCancelCommand()
        {
            CloseDialog(AssignViewDialogResult.Canceled);
        }

        public void OnSelectAllCommand()
        {
            SelectView.SelectAllRows();
        }

        public void OnDeselectAllCommand()
        {
            SelectView.DeselectAllRows();
        }

        public void OnSelectedRowChanged()
        {
        }

        public void OnTestCommand()
        {
        }
    }
}
