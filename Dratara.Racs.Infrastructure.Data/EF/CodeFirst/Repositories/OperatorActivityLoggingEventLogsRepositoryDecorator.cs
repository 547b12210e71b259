using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.EventLog.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the event log entries in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingEventLogsRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<EventLogEntry>, IEventLogRepository
    {
        public OperatorActivityLoggingEventLogsRepositoryDecorator(IEventLogRepository repository, IOperatorActivityLogger logger)
            : base(repository, logger, (short)RacsSystemObjectCodes.EventLog)
        {
        }
    }
}
