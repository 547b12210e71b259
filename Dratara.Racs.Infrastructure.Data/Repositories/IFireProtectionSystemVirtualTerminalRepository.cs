using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored fire protection system virtual terminal objects.
    /// </summary>
    public interface IFireProtectionSystemVirtualTerminalRepository : IRepository<FireProtectionSystemVirtualTerminal>
    {
    }
}
