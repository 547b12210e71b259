using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns an event log category as imported into the object the importer stores.
    /// </summary>
    public interface IEventLogEntryCategoryMapper
    {
        EventLogEntryCategory Map(EventLogEntryCategoryData eventLogEntryCategoryData);
    }
}
