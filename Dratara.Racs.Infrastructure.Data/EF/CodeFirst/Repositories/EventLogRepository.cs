/*
 * Backs IEventLogRepository with EntityRepository over EventLogEntry entities from the event log
 * domain, forwarding the context factory.
 */
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.EventLog.Repositories;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    public class EventLogRepository : EntityRepository<EventLogEntry>, IEventLogRepository
    {
        public EventLogRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }
    }
}
