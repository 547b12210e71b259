using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessPointOutput : EntityBase
    {
        public int AccessPointID { get; set; }

        public Output Output { get; set; }

        public int OutputID { get; set; }
    }
}
