using Dratara.Infrastructure.Data.Core;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst
{
    /// <summary>
    /// Creates the data contexts of the access-control database.
    /// </summary>
    public interface IRacsDataContextFactory : IDataContextFactory
    {
        RacsDataContext Create();
    }
}
