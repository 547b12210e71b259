using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class PowerSupplyInput : EntityBase
    {
        public int FunctionCode { get; set; }

        public Input Input { get; set; }

        public int InputID { get; set; }

        public int? ParameterValue { get; set; }

        public byte State { get; set; }

        public int PowerSupplyID { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public PowerSupplyInput Clone()
        {
            return CloneEntity<PowerSupplyInput>();
        }
    }
}
