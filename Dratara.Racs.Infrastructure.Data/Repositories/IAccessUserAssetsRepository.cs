using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored access user asset objects.
    /// </summary>
    public interface IAccessUserAssetsRepository : IRepository<AccessUserAsset>
    {
    }
}
