/*
 * Stores Schedule entities through the generic entity repository alone and adds nothing; the
 * constructor only forwards the Racs data context factory.
 */
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    public class SchedulesRepository : EntityRepository<Schedule>, ISchedulesRepository
    {
        public SchedulesRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }
    }
}
