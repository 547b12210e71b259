using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AlarmZoneInput : EntityBase
    {
        public Input Input { get; set; }

        public int InputID { get; set; }

        public int AlarmZoneID { get; set; }

        public int FunctionCode { get; set; }

        public int? ParameterValue { get; set; }

        public byte State { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AlarmZoneInput Clone()
        {
            return CloneEntity<AlarmZoneInput>();
        }
    }
}
