/*
 * Lists devices for a list view and runs commands on the focused row. GetEntities picks which
 * devices to list: first the controller named by the run parameters through
 * InputListViewPresenter.GetAccessControllerId with the "_Devices" suffix, then the one device of
 * a non-zero master-details ID, else all devices. The other overrides give the base list presenter
 * the device service calls to read one device, fill the view, open the edit dialog and delete.
 * Every command starts from SelectedDevice, which reads the focused row's device again, and does
 * nothing when there is none. The status command reads the state through DeviceStates.Read behind
 * a wait dialog and shows either the error or the state.
 */
using System;
using System.Collections.Generic;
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
    /// The list of devices: those of the controller MasterDetailsViewParameters.Id when the view runs for
    /// a controller's devices ("{id}_Devices"), else the one device of that ID, else all of them. Devices
    /// are found on the controller's bus, not added here.
    /// </summary>
    [ViewPresenter]
    public class DeviceListViewPresenter : EntityListViewPresenter<IDeviceListView, Device>, IDeviceListViewEvents
    {
        public DeviceListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Same code as the master-details and select presenters of devices use.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Device;

        /// <summary>
        /// A property, so every use calls GetProxyService again.
        /// </summary>
        private IDeviceService Devices
        {
            get { return GetProxyService<IDeviceService>(); }
        }

        protected override IEnumerable<Device> GetEntities()
        {
            // The controller case is tried first; the helper gets the "_Devices" suffix and yields
            // no value when the view is not a controller's device list.
            var accessControllerId = InputListViewPresenter.GetAccessControllerId(MasterDetailsViewParameters, ViewRunParameters, "_Devices");
            if (accessControllerId.HasValue)
            {
                return Devices.GetByAccessControllerId(accessControllerId.Value);
            }
            // An ID of 0 counts as none and falls through to the full list.
            if (MasterDetailsViewParameters != null && MasterDetailsViewParameters.Id != 0)
            {
                var device = Devices.GetById(MasterDetailsViewParameters.Id);
                // A device that is not found gives an empty list, not a list holding null.
                return device == null ? new Device[0] : new[] { device };
            }
            return Devices.GetAllListItems();
        }

        protected override Device GetEntity(int id)
        {
            return Devices.GetById(id);
        }

        protected override void FillControls(Device[] devices)
        {
            ListView.FillControls(devices);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The ID reaches the edit presenter as its run parameters string.
            return new DeviceEditViewPresenter(Services, id.ToString());
        }

        protected override void DeleteEntity(Device device)
        {
            Devices.Delete(device, true);
        }

        private Device SelectedDevice
        {
            // Null when no row is focused or the focused row is the filter row; otherwise the row
            // ID is converted to int and looked up, which can also give null.
            get { return SelectedRowId == null || ListView.IsSelectedFilterRow ? null : GetEntity(Convert.ToInt32(SelectedRowId)); }
        }

        /// <summary>Opens the device choice of the focused device; the replacement itself is the device node's.</summary>
        public void OnReplaceDeviceCommand()
        {
            var device = SelectedDevice;
            if (device != null)
            {
                // The dialog's result is ignored here; the device ID goes as
                // AssignViewParameters.Id, which DeviceSelectViewPresenter reads to find the
                // device being replaced and its controller.
                PresenterManager.CreatePresenterInstance<IDeviceSelectViewPresenter>(device.ID.ToString())
                    .ShowDialog(result => { }, new AssignViewParameters { Id = device.ID }, View);
            }
        }

        public void OnShowInputReadStateCommand()
        {
            var device = SelectedDevice;
            if (device != null)
            {
                // Same pattern as the replace command, for the input read-state dialog, whose
                // result is ignored as well.
                PresenterManager.CreatePresenterInstance<IDeviceObjectInputReadStateViewPresenter>(device.ID.ToString())
                    .ShowDialog(result => { }, new AssignViewParameters { Id = device.ID }, View);
            }
        }

        /// <summary>Shows the state the focused device reports to its controller.</summary>
        public void OnShowDeviceStatusCommand()
        {
            var device = SelectedDevice;
            if (device == null)
            {
                return;
            }
            string state;
            string error;
            // The finally closes the wait dialog whether the read returns or throws, so the
            // message box below opens after it has closed.
            ViewLoader.ShowWaitDialog(View, StandardWaitDialogMessages.LoadingDataText, StandardWaitDialogMessages.PleaseWaitTitle);
            try
            {
                state = DeviceStates.Read(Services.GetService<IServerProxy>(), CurrentSessionToken, device, out error);
            }
            catch (Exception exception)
            {
                // A thrown exception is kept in LastException and its message is shown the same
                // way as an error the controller reported.
                LastException = exception;
                state = null;
                error = exception.Message;
            }
            finally
            {
                ViewLoader.CloseWaitDialog();
            }
            // DeviceStates.Read leaves error null only on an acknowledged answer with no
            // communication error, and only then returns the device's state.
            if (error != null)
            {
                ViewLoader.ShowError(error, StandardMessageBoxTitles.Error);
            }
            else
            {
                ViewLoader.ShowInfo(state, StandardMessageBoxTitles.Information);
            }
        }
    }
}
