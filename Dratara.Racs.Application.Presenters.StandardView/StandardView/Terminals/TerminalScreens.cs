using System.Collections.Generic;
using System.Linq;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// What the terminal screens read from the parameters the tree opens them with, and the device name their rows show.
    /// </summary>
    internal static class TerminalScreens
    {
        /// <summary>The name a terminal's row shows for its device (as the device look-up shows it).</summary>
        public static string DeviceName(IServiceProvider services, int? deviceId) =>
            deviceId.HasValue ? services.Data<IDeviceService>().GetById(deviceId.Value)?.DisplayName : null;

        /// <summary>
        /// The devices a terminal of the virtual controller may use; with none (added from a list opened from the ribbon), those
        /// of every virtual controller: the one chosen names the terminal's (VirtualControllerOf).
        /// </summary>
        public static IList<Device> Devices(IServiceProvider services, int virtualControllerId) => virtualControllerId != 0
            ? services.Data<IDeviceService>().GetByVirtualControllerId(virtualControllerId)
            : services.Data<IDeviceService>().GetAllListItems().Where(d => d.VirtualControllerID.HasValue).ToList();

        /// <summary>The virtual controller a new terminal belongs to: the one it was added under, else its chosen device's.</summary>
        public static int VirtualControllerOf(IServiceProvider services, int virtualControllerId, int? deviceId) => virtualControllerId != 0 || !deviceId.HasValue
            ? virtualControllerId
            : services.Data<IDeviceService>().GetById(deviceId.Value)?.VirtualControllerID ?? 0;

        /// <summary>
        /// The virtual controller of a "{controller id}_{kind}" parameter (a controller's folder of terminals),
        /// else the master ID given (0: none).
        /// </summary>
        public static int ControllerId(string viewRunParameters, int masterId)
        {
            var parts = (viewRunParameters ?? string.Empty).Split('_');
            return parts.Length == 2 && int.TryParse(parts[0], out var id) ? id : masterId;
        }
    }
}
