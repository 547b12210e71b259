using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored key depositor virtual terminal objects.
    /// </summary>
    public interface IKeyDepositorVirtualTerminalRepository : IRepository<KeyDepositorVirtualTerminal>
    {
    }
}
