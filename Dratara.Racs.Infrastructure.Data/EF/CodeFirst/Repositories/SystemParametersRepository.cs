/*
 * Stores SystemParameter entities from the common domain with the generic entity repository only;
 * the logging decorator for system parameters wraps this interface.
 */
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Repositories;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    public class SystemParametersRepository : EntityRepository<SystemParameter>, ISystemParametersRepository
    {
        public SystemParametersRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }
    }
}
