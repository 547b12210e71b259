using System.Collections.Generic;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Application.Services.SystemMonitore
{
    /// <summary>
    /// Told the entries newly written to the event log.
    /// </summary>
    public interface IEventLogObserver
    {
        void Update(IList<EventLogEntry> newEntries);
    }
}
