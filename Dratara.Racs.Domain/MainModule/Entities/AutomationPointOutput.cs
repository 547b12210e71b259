using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AutomationPointOutput : EntityBase
    {
        public int AutomationPointID { get; set; }

        public int FunctionCode { get; set; }

        public Output Output { get; set; }

        public int OutputID { get; set; }
    }
}
