using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    public class AccessPointOutput : EntityBase
    {
        public int FunctionCode { get; set; }

        public string NumberOfCyclesDisplay { get; set; }

        public Output Output { get; set; }

        public object OutputDescripton { get; set; }

        public int OutputID { get; set; }

        public string OutputName { get; set; }

        public string OutputTimerDisplay { get; set; }

        public string OutputTimerTimeUnitDisplay { get; set; }

        public string ParameterTypeDisplayText { get; set; }

        public string ParameterValueDisplayText { get; set; }

        public string PatternDisplay { get; set; }

        public string PriorityDisplay { get; set; }

        public string SwitchingFrequencyDisplay { get; set; }

        public string TriggeringModeDisplay { get; set; }
    }
}
