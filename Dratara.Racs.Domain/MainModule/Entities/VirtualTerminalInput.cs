using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class VirtualTerminalInput : EntityBase
    {
        /// <summary>
        /// The terminal the object belongs to.
        /// </summary>
        public int VirtualTerminalID { get; set; }


        public string DeviceObjectDisplayDescription { get; set; }

        public Function Function { get; set; }
    }
}
