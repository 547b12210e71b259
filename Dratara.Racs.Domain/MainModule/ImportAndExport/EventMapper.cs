using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported event's values onto a new event.
    /// </summary>
    public class EventMapper : DataMapper<EventData, Event>, IEventMapper
    {
    }
}
