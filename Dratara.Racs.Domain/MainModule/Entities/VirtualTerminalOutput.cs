using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class VirtualTerminalOutput : EntityBase
    {
        public string DeviceObjectDisplayDescription { get; set; }

        public Function Function { get; set; }

        public int VirtualTerminalID { get; set; }

        /// <summary>
        /// The controller's device object (an output line) the terminal uses.
        /// </summary>
        public int DeviceObjectID { get; set; }

        /// <summary>
        /// The code of the function the line has on the terminal.
        /// </summary>
        public int FunctionCode { get; set; }

        public string Description { get; set; }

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
    }
}
