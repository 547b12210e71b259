using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored pos terminal objects.
    /// </summary>
    public interface IPosTerminalsRepository : IRepository<PosTerminal>
    {
    }
}
