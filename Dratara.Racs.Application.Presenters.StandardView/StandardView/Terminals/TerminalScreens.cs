using Dratara.Racs.Application.Services.Data;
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
