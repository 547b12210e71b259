using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored port profile objects.
    /// </summary>
    public interface IPortProfileRepository : IRepository<PortProfile>
    {
    }
}
