using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessZoneOutput : EntityBase
    {
        public int AccessZoneID { get; set; }

        public int FunctionCode { get; set; }

        public Output Output { get; set; }

        public int OutputID { get; set; }

        public int? ParameterValue { get; set; }

        public byte State { get; set; }

        /// <summary>
        /// The output's settings as the zone's output list shows them (texts the presenter may set; empty otherwise).
        /// </summary>
        public string PriorityDisplay { get; set; }

        public string TriggeringModeDisplay { get; set; }

        public string OutputTimerDisplay { get; set; }

        public string OutputTimerTimeUnitDisplay { get; set; }

        public string SwitchingFrequencyDisplay { get; set; }

        public string PatternDisplay { get; set; }

        public string NumberOfCyclesDisplay { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AccessZoneOutput Clone()
        {
            return CloneEntity<AccessZoneOutput>();
        }
    }
}
