/*
 * Backs IOperatorActivityLogRepository with EntityRepository over OperatorActivityLog entities, so
 * log records go through the same base operations as other entities.
 */
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Repositories;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    public class OperatorActivityLogRepository : EntityRepository<OperatorActivityLog>, IOperatorActivityLogRepository
    {
        public OperatorActivityLogRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }
    }
}
