using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored otis virtual terminal objects.
    /// </summary>
    public interface IOtisVirtualTerminalRepository : IRepository<OtisVirtualTerminal>
    {
    }
}
