using Dratara.Domain.Core;

namespace Dratara.Domain.EventLog.Entities
{
    public class EventAction : EntityBase
    {
    }
}
