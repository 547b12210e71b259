/*
 * Serves access door group entities through EntityRepository, which does all the data work over
 * contexts from the injected factory; the class only fixes the entity type.
 */
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    public class AccessDoorGroupsRepository : EntityRepository<AccessDoorGroup>, IAccessDoorGroupsRepository
    {
        public AccessDoorGroupsRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }
    }
}
