using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessZoneControlCommand : EntityBase
    {
        public int ControlCommandID { get; set; }

        public int FunctionCode { get; set; }

        public int AccessZoneID { get; set; }

        public ControlCommand ControlCommand { get; set; }

        public int? ParameterValue { get; set; }

        public byte State { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AccessZoneControlCommand Clone()
        {
            return CloneEntity<AccessZoneControlCommand>();
        }
    }
}
