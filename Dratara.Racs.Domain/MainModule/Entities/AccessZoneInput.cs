using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessZoneInput : EntityBase
    {
        public int AccessZoneID { get; set; }

        public int FunctionCode { get; set; }

        public Input Input { get; set; }

        public int InputID { get; set; }
    }
}
