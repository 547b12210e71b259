/*
 * Stores ObjectMap entities from the graphics map persistence namespace through EntityRepository,
 * forwarding the context factory to the base constructor.
 */
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Infrastructure.GraphicsMap.Persistance.Repositories;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    public class ObjectMapRepository : EntityRepository<ObjectMap>, IObjectMapRepository
    {
        public ObjectMapRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }
    }
}
