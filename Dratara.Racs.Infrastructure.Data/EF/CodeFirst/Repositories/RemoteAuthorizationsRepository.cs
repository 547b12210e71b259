/*
 * Stores RemoteAuthorizationRequest entities with only the generic entity repository's members;
 * the constructor forwards the Racs data context factory to the base unchanged.
 */
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    public class RemoteAuthorizationsRepository : EntityRepository<RemoteAuthorizationRequest>, IRemoteAuthorizationRepository
    {
        public RemoteAuthorizationsRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }
    }
}
