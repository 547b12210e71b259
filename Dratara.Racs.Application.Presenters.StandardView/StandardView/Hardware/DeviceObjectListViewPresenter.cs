/*
 * Lists the objects of one device and sends output commands for the focused row to that device's
 * controller. GetEntities reads by the base class's OwnerId. Editing opens an
 * IDeviceObjectEditViewPresenter made by the presenter manager, and no add presenter is given. The
 * pattern command first shows IDeviceObjectOutputSetPatternViewPresenter and sends the pattern and
 * priority it kept; the refresh command sends at once. Both go through SendToController, which
 * finds the object's device and controller, builds a communication adapter for the controller's
 * network, and turns the answer into an error or a text to show.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Communication.MC16.Adapter;
using Dratara.Infrastructure.Communication.MC16.Commands;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Configurations.SystemObjects;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The objects of the device MasterDetailsViewParameters.Id (else of the view's run parameters);
    /// an output is set to a pattern or refreshed on its controller.
    /// </summary>
    [ViewPresenter]
    public class DeviceObjectListViewPresenter : AssignedObjectListViewPresenter<IDeviceObjectListView, DeviceObject>, IRacsNetDeviceObjectListViewEvents
    {
        public DeviceObjectListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemEnumerator.Id.OId.DeviceObject;

        private IDeviceService Devices
        {
            get { return GetProxyService<IDeviceService>(); }
        }

        protected override IEnumerable<DeviceObject> GetEntities()
        {
            return Devices.GetDeviceObjectsByDeviceId(OwnerId);
        }

        protected override DeviceObject GetEntity(int id)
        {
            return Devices.GetDeviceObjectById(id);
        }

        protected override void FillControls(DeviceObject[] deviceObjects)
        {
            ListView.FillControls(deviceObjects);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return null;
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return PresenterManager.CreatePresenterInstance<IDeviceObjectEditViewPresenter>(id.ToString());
        }

        public void OnSetOutputPatternCommand()
        {
            // Without a focused row nothing happens; the row's ID is the device object the dialog
            // shows.
            if (SelectedRowId != null)
            {
                var id = Convert.ToInt32(SelectedRowId);
                var presenter = PresenterManager.CreatePresenterInstance<IDeviceObjectOutputSetPatternViewPresenter>(id.ToString());
                presenter.ShowDialog(result =>
                {
                    // The callback runs when the dialog ends, and only a result equal to
                    // EditViewDialogResult.Accepted sends. The pattern and priority come from the
                    // DebugAssignedOutput the dialog kept, and the operator ID is 0 when there is
                    // no current operator.
                    if (result is EditViewDialogResult accepted && accepted == EditViewDialogResult.Accepted)
                        SendToController((adapter, controller, device, deviceObject) => adapter.SetOutputLinePatternCommand(controller.AddressWithPort,
                            controller.CommunicationKey, device.InternalAddress, deviceObject.ObjectName, presenter.DebugAssignedOutput.GetPattern(),
                            presenter.DebugAssignedOutput.Priority, CurrentOperator?.ID ?? 0));
                }, new EditViewParameters { Id = id }, View);
            }
        }

        /// <summary>Has the focused output's controller set it again as its links say.</summary>
        public void OnRefreshOutputCommand()
        {
            // The controller is addressed by AddressWithPort and CommunicationKey, the module by
            // the device's InternalAddress, and the line by the object's ObjectName, not its
            // display name.
            SendToController((adapter, accessController, device, deviceObject) => adapter.RefreshOutputLineCommand(accessController.AddressWithPort,
                accessController.CommunicationKey, device.InternalAddress, deviceObject.ObjectName, CurrentOperator?.ID ?? 0));
        }

        /// <summary>Sends a command on the focused output to its controller and shows the line's state it answers, its refusal or the failure.</summary>
        private void SendToController(Func<ICommunicationServiceAdapter, AccessController, Device, DeviceObject, CommunicationCommandResult> send)
        {
            // The object is read again by the focused row's ID; with no row, or an object that is
            // not found, the command ends without a message.
            var deviceObject = SelectedRowId == null ? null : GetEntity(Convert.ToInt32(SelectedRowId));
            if (deviceObject == null)
            {
                return;
            }
            string error, shown = null;
            try
            {
                // If the device or controller lookup yields null, the next member access throws,
                // and the catch below shows that as an error.
                var device = Devices.GetById(deviceObject.DeviceID);
                // A device without a controller ID asks for controller 0, as GetValueOrDefault
                // gives.
                var accessController = GetProxyService<IAccessControllerProxyService>().GetById(device.AccessControllerID.GetValueOrDefault());
                var result = send(Services.GetService<IServerProxy>().GetService<ICommunicationServiceAdapterFactory>()
                    .CreateForNetwork(accessController.NetworkID.GetValueOrDefault(), CurrentSessionToken), accessController, device, deviceObject);
                // A communication error comes first. Otherwise an acknowledged answer means no
                // error, and a refused one gives the controller's refusal message.
                error = result.IsCommunicationError ? result.CommunicationErrorMessage : result.IsAck ? null : result.NackErrorMessage;
                // Only these two result types carry a display response; any other result leaves
                // shown null.
                shown = (result as SetOutputLinePatternResult)?.DisplayResponse ?? (result as RefreshOutputLineResult)?.DisplayResponse;
            }
            catch (Exception exception)
            {
                LastException = exception;
                error = exception.Message;
            }
            // A success with a null or empty response shows nothing.
            if (error != null)
            {
                ViewLoader.ShowError(error, StandardMessageBoxTitles.Error);
            }
            else if (!string.IsNullOrEmpty(shown))
            {
                ViewLoader.ShowInfo(shown);
            }
        }
    }
}
