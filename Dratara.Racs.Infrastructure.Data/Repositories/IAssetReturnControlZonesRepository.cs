using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored asset return control zone objects.
    /// </summary>
    public interface IAssetReturnControlZonesRepository : IRepository<AssetReturnControlZone>
    {
    }
}
