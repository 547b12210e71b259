using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns an event log filter as imported into the object the importer stores.
    /// </summary>
    public interface IEventLogFilterMapper
    {
        EventLogFilter Map(EventLogFilterData eventLogFilterData);
    }
}
