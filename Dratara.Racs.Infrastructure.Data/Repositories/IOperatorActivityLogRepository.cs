using Dratara.Infrastructure.Data.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Domain.Security.Repositories
{
    /// <summary>
    /// The stored operator activity log objects.
    /// </summary>
    public interface IOperatorActivityLogRepository : IRepository<OperatorActivityLog>
    {
    }
}
