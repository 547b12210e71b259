using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class Floor : EntityBase
    {
        public int FloorNumber { get; set; }
    }
}
