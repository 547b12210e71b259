using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class MainBoardOutput : EntityBase
    {
        public bool Deleted { get; set; }

        public int FunctionCode { get; set; }

        public int MainBoardID { get; set; }

        public Output Output { get; set; }

        public int OutputID { get; set; }

        public int? ParameterValue { get; set; }

        public byte State { get; set; }

        /// <summary>
        /// The output's settings as its add and edit dialogs read them: priority, triggering mode, timer and its time
        /// unit, signal type, modulation frequency and pattern, number of cycles.
        /// </summary>
        public byte Priority { get; set; }

        public byte TriggeringMode { get; set; }

        public int OutputTimer { get; set; }

        public byte OutputTimerTimeUnit { get; set; }

        public int SignalType { get; set; }

        public int SwitchingFrequency { get; set; }

        public string Pattern { get; set; }

        public int NumberOfCycles { get; set; }

        /// <summary>
        /// The output and its settings as the output lists show them (not stored).
        /// </summary>
        public string OutputName => Output?.Name;

        public string OutputDescripton => Output?.Description;

        public string PriorityDisplay => Priority.ToString();

        public string OutputTimerDisplay => OutputTimer.ToString();

        public string PatternDisplay => Pattern;

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public MainBoardOutput Clone()
        {
            return CloneEntity<MainBoardOutput>();
        }
    }
}
