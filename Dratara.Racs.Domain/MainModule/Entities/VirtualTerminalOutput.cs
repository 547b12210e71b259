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
    }
}
