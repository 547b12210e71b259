/*
 * Stores Session entities through the generic entity repository, unchanged, on the Racs data
 * context factory; the session logging decorator wraps this interface.
 */
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Repositories;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    public class SessionRepository : EntityRepository<Session>, ISessionRepository
    {
        public SessionRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }
    }
}
