using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The settings an output link starts with, as the output link default's concurrency view compares them (its rows
    /// bind these members by name).
    /// </summary>
    public class OutputLinkDefault : EntityBase
    {
        public byte Priority { get; set; }

        public string TriggeringModeDisplay { get; set; }

        public int OutputTimmer { get; set; }

        public string OutputTimmerTimeUnitDisplay { get; set; }

        public int SwitchingFrequency { get; set; }

        public string Pattern { get; set; }
    }
}
