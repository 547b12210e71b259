using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class PowerSupplyInput : EntityBase
    {
        public int FunctionCode { get; set; }

        public Input Input { get; set; }

        public int InputID { get; set; }

        public int? ParameterValue { get; set; }

        public int State { get; set; }
    }
}
