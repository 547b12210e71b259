using Dratara.Infrastructure.Data.Core;
using Dratara.Domain.Common.Entities;

namespace Dratara.Domain.Common.Repositories
{
    /// <summary>
    /// The stored network objects.
    /// </summary>
    public interface INetworksRepository : IRepository<Network>
    {
    }
}
