using System;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Communication.MC16.Adapter;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The state of a device as its controller reports it through the communication server.</summary>
    public static class DeviceStates
    {
        /// <summary>The state shown for the device, or null with the error the controller or the communication gave.</summary>
        public static string Read(IServerProxy serverProxy, Guid sessionToken, Device device, out string error)
        {
            var accessController = serverProxy.GetService<IAccessControllerProxyService>().GetById(device.AccessControllerID.GetValueOrDefault());
            var result = serverProxy.GetService<ICommunicationServiceAdapterFactory>()
                .CreateForNetwork(accessController.NetworkID.GetValueOrDefault(), sessionToken)
                .GetDeviceStateCommand(accessController.AddressWithPort, accessController.CommunicationKey, device.InternalAddress);
            error = result.IsCommunicationError ? result.CommunicationErrorMessage : result.IsAck ? null : result.NackErrorMessage;
            return error == null ? result.DisplayState : null;
        }
    }
}
