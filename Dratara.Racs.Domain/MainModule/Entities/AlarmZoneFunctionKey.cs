using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AlarmZoneFunctionKey : EntityBase
    {
        public int AlarmZoneID { get; set; }

        public FunctionKey FunctionKey { get; set; }

        public int FunctionKeyID { get; set; }

        public int FunctionCode { get; set; }

        public int? ParameterValue { get; set; }

        public byte State { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AlarmZoneFunctionKey Clone()
        {
            return CloneEntity<AlarmZoneFunctionKey>();
        }
    }
}
