using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored port master group objects.
    /// </summary>
    public interface IPortMasterGroupRepository : IRepository<PortMasterGroup>
    {
    }
}
