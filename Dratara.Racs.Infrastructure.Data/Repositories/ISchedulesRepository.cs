using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored schedule objects.
    /// </summary>
    public interface ISchedulesRepository : IRepository<Schedule>
    {
    }
}
