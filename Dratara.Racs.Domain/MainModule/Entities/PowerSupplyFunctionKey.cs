using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class PowerSupplyFunctionKey : EntityBase
    {
        public int FunctionCode { get; set; }

        public string FunctionKey { get; set; }

        public int FunctionKeyID { get; set; }

        public int? ParameterValue { get; set; }

        public int PowerSupplyID { get; set; }

        public int State { get; set; }
    }
}
