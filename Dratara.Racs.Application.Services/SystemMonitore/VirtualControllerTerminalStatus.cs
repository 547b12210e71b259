using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Services.SystemMonitore
{
    /// <summary>
    /// Whether a virtual terminal is online, as its monitor reports it.
    /// </summary>
    public class VirtualControllerTerminalStatus
    {
        public VirtualTerminalData VirtualTerminalData { get; set; }
    }
}
