/*
 * Finds device objects for the credential data input dialogs. Available chooses the devices (all
 * of them, or those of one access controller) and gathers each device's objects into one list.
 * Find looks up a single object and returns null for a null id.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Services.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The device objects a credential data input may read from: those of the access controller's devices (of all devices without one).</summary>
    public static class CredentialDataInputDevices
    {
        public static IList<DeviceObject> Available(IServiceProvider services, int? accessControllerId)
        {
            var devices = services.Data<IDeviceService>();
            // Both null and 0 mean no controller. For example, 0 reads all devices, and 7 reads
            // only the devices of controller 7.
            var owners = accessControllerId == null || accessControllerId == 0
                ? devices.GetAllListItems()
                : devices.GetByAccessControllerId(accessControllerId.Value);
            // Makes one service call per device. An empty device list gives an empty result.
            return owners.SelectMany(d => devices.GetDeviceObjectsByDeviceId(d.ID)).ToList();
        }

        public static DeviceObject Find(IServiceProvider services, int? deviceObjectId) =>
            deviceObjectId == null ? null : services.Data<IDeviceService>().GetDeviceObjectById(deviceObjectId.Value);
    }
}
