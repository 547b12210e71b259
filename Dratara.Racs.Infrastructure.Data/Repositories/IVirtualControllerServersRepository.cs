using Dratara.Infrastructure.Data.Core;
using Dratara.Domain.Common.Entities;

namespace Dratara.Domain.Common.Repositories
{
    /// <summary>
    /// The stored virtual controller server objects.
    /// </summary>
    public interface IVirtualControllerServersRepository : IRepository<VirtualControllerServer>
    {
    }
}
