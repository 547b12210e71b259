using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies a virtual terminal's data (its name and online state) onto a new virtual terminal.
    /// </summary>
    public class VirtualTerminalMapper : DataMapper<VirtualTerminalData, VirtualTerminal>, IVirtualTerminalMapper
    {
    }
}
