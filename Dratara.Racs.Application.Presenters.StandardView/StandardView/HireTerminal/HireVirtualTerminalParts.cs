using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// What the hire terminal's input, output and function key dialogs share: the lines of the terminal's
    /// virtual controller they choose from, and the function and line names each row shows.
    /// </summary>
    public static class HireVirtualTerminalParts
    {
        /// <summary>The input or output lines of the devices of the terminal's virtual controller.</summary>
        public static IList<DeviceObject> DeviceObjects(IServiceProvider services, int terminalId, DeviceObjectKind kind)
        {
            var terminal = services.Data<IHireVirtualTerminalProxyService>().GetById(terminalId);
            if (terminal == null)
            {
                return new List<DeviceObject>();
            }
            var devices = services.Data<IDeviceService>();
            return devices.GetByVirtualControllerId(terminal.VirtualControllerID)
                .SelectMany(d => devices.GetDeviceObjectsByDeviceId(d.ID, (byte)kind)).ToList();
        }

        public static Function Function(IServiceProvider services, int functionCode) => services.Data<IFunctionService>().GetByCode(functionCode);

        public static string DeviceObjectDescription(IServiceProvider services, int deviceObjectId) =>
            services.Data<IDeviceService>().GetDeviceObjectById(deviceObjectId)?.DisplayDescription;

        /// <summary>Sets the function key's function and the names its row shows.</summary>
        public static void Describe(IServiceProvider services, VirtualTerminalFunctionKey functionKey)
        {
            functionKey.Function = Function(services, functionKey.FunctionCode);
            functionKey.FunctionDisplayName = functionKey.Function?.DisplayName;
            functionKey.KeyCodeDisplayName = ((KeyCodes)functionKey.KeyCode).ToString();
        }
    }
}
