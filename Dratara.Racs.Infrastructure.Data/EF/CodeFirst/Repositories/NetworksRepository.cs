/*
 * Backs INetworksRepository with EntityRepository over Network entities from the common domain,
 * forwarding the context factory.
 */
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Repositories;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    public class NetworksRepository : EntityRepository<Network>, INetworksRepository
    {
        public NetworksRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }
    }
}
