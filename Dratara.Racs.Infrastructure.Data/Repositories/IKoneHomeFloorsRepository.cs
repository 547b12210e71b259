using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored kone home floor objects.
    /// </summary>
    public interface IKoneHomeFloorsRepository : IRepository<KoneHomeFloor>
    {
    }
}
