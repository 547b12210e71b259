using Dratara.Domain.Core;

namespace Dratara.Domain.Core.Entities
{
    public class AssignableAccessUser : EntityBase
    {
        public byte State { get; set; }
    }
}
