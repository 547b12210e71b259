using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored kone call type objects.
    /// </summary>
    public interface IKoneCallTypesRepository : IRepository<KoneCallType>
    {
    }
}
