using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Communication.MC16.Adapter;
using Dratara.Racs.Application.Services.Data;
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
            if (SelectedRowId != null)
            {
                var id = Convert.ToInt32(SelectedRowId);
                PresenterManager.CreatePresenterInstance<IDeviceObjectOutputSetPatternViewPresenter>(id.ToString())
                    .ShowDialog(result => { }, new EditViewParameters { Id = id }, View);
            }
        }

        /// <summary>Has the focused output's controller set it again as its links say.</summary>
        public void OnRefreshOutputCommand()
        {
            var deviceObject = SelectedRowId == null ? null : GetEntity(Convert.ToInt32(SelectedRowId));
            if (deviceObject == null)
            {
                return;
            }
            string error;
            try
            {
                var device = Devices.GetById(deviceObject.DeviceID);
                var accessController = GetProxyService<IAccessControllerProxyService>().GetById(device.AccessControllerID.GetValueOrDefault());
                var result = Services.GetService<IServerProxy>().GetService<ICommunicationServiceAdapterFactory>()
                    .CreateForNetwork(accessController.NetworkID.GetValueOrDefault(), CurrentSessionToken)
                    .RefreshOutputLineCommand(accessController.AddressWithPort, accessController.CommunicationKey, device.InternalAddress,
                        deviceObject.ObjectName, CurrentOperator?.ID ?? 0);
                error = result.IsCommunicationError ? result.CommunicationErrorMessage : result.IsAck ? null : result.NackErrorMessage;
            }
            catch (Exception exception)
            {
                LastException = exception;
                error = exception.Message;
            }
            if (error != null)
            {
                ViewLoader.ShowError(error, StandardMessageBoxTitles.Error);
            }
        }
    }
}
