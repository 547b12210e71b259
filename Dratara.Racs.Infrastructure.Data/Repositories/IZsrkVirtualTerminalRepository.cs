using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored ZSRK terminals.
    /// </summary>
    public interface IZsrkVirtualTerminalRepository : IRepository<ZsrkVirtualTerminal>
    {
    }
}
