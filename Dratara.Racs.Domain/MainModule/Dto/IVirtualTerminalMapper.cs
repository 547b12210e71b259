using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a virtual terminal's data into a virtual terminal (registered for the import and export; nothing calls it yet).
    /// </summary>
    public interface IVirtualTerminalMapper
    {
        VirtualTerminal Map(VirtualTerminalData virtualTerminalData);
    }
}
