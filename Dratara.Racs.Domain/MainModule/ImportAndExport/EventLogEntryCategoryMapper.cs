using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported event log entry category's values onto a new event log entry category.
    /// </summary>
    public class EventLogEntryCategoryMapper : DataMapper<EventLogEntryCategoryData, EventLogEntryCategory>, IEventLogEntryCategoryMapper
    {
    }
}
