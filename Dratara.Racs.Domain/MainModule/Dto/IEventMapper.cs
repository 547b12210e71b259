using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns an event as imported into the object the importer stores.
    /// </summary>
    public interface IEventMapper
    {
        Event Map(EventData eventData);
    }
}
