/*
 * Persists custom element types of object maps, from the graphics map persistence namespace,
 * through EntityRepository and the injected context factory, with no members added.
 */
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Infrastructure.GraphicsMap.Persistance.Repositories;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    public class ObjectMapElementCustomTypeRepository : EntityRepository<ObjectMapElementCustomType>, IObjectMapElementCustomTypeRepository
    {
        public ObjectMapElementCustomTypeRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }
    }
}
