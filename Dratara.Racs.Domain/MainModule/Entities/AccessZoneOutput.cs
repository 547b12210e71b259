using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessZoneOutput : EntityBase
    {
        public int AccessZoneID { get; set; }

        public int FunctionCode { get; set; }

        public Output Output { get; set; }

        public int OutputID { get; set; }
    }
}
