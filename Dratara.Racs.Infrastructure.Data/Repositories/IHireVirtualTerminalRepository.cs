using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored hire virtual terminal objects.
    /// </summary>
    public interface IHireVirtualTerminalRepository : IRepository<HireVirtualTerminal>
    {
    }
}
