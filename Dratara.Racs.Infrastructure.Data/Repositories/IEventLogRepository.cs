using Dratara.Infrastructure.Data.Core;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Domain.EventLog.Repositories
{
    /// <summary>
    /// The stored event log entries.
    /// </summary>
    public interface IEventLogRepository : IRepository<EventLogEntry>
    {
    }
}
