using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class NetworkOutput : EntityBase
    {
        public byte State { get; set; }
    }
}
