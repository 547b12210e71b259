using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored alarm system virtual terminal objects.
    /// </summary>
    public interface IAlarmSystemVirtualTerminalRepository : IRepository<AlarmSystemVirtualTerminal>
    {
    }
}
