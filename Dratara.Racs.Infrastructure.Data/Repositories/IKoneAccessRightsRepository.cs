using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored kone access rights objects.
    /// </summary>
    public interface IKoneAccessRightsRepository : IRepository<KoneAccessRights>
    {
    }
}
