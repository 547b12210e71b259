using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The lines an alarm system terminal's input and output dialogs choose from: those of the devices of the
    /// terminal's virtual controller (the function and line names come as the hire terminal's,
    /// <see cref="HireVirtualTerminalParts"/>).
    /// </summary>
    public static class AlarmSystemVirtualTerminalParts
    {
        public static IList<DeviceObject> DeviceObjects(IServiceProvider services, int terminalId, DeviceObjectKind kind)
        {
            var terminal = services.Data<IAlarmSystemVirtualTerminalProxyService>().GetById(terminalId);
            if (terminal == null)
            {
                return new List<DeviceObject>();
            }
            var devices = services.Data<IDeviceService>();
            return devices.GetByVirtualControllerId(terminal.VirtualControllerID)
                .SelectMany(d => devices.GetDeviceObjectsByDeviceId(d.ID, (byte)kind)).ToList();
        }
    }
}
