/*
 * Keeps communication server processes, entities from the communication domain, through
 * EntityRepository, whose data contexts come from the factory passed to the constructor.
 */
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Communication.Repositories;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    public class CommunicationProcessRepository : EntityRepository<CommunicationServerProcess>, ICommunicationProcessRepository
    {
        public CommunicationProcessRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }
    }
}
