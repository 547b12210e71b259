using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported event log filter's values onto a new event log filter.
    /// </summary>
    public class EventLogFilterMapper : DataMapper<EventLogFilterData, EventLogFilter>, IEventLogFilterMapper
    {
    }
}
