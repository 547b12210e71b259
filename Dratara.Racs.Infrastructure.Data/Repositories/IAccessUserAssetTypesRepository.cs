using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored access user asset type objects.
    /// </summary>
    public interface IAccessUserAssetTypesRepository : IRepository<AccessUserAssetType>
    {
    }
}
