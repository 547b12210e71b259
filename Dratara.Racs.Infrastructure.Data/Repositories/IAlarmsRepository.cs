using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored alarm objects.
    /// </summary>
    public interface IAlarmsRepository : IRepository<Alarm>
    {
    }
}
