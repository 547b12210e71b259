/*
 * Stores SynchronizedTransaction entities, from the core domain, with the generic entity
 * repository and no additions, over the given Racs data context factory.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    public class SynchronizationRepository : EntityRepository<SynchronizedTransaction>, ISynchronizationRepository
    {
        public SynchronizationRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }
    }
}
