using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class PowerSupplyFunctionKey : EntityBase
    {
        public int FunctionCode { get; set; }

        public FunctionKey FunctionKey { get; set; }

        public int FunctionKeyID { get; set; }

        public int? ParameterValue { get; set; }

        public int PowerSupplyID { get; set; }

        public byte State { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public PowerSupplyFunctionKey Clone()
        {
            return CloneEntity<PowerSupplyFunctionKey>();
        }
    }
}
