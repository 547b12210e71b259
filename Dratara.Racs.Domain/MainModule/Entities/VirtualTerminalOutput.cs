using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class VirtualTerminalOutput : EntityBase
    {
        public string DeviceObjectDisplayDescription { get; set; }

        public Function Function { get; set; }

        public int VirtualTerminalID { get; set; }
    }
}
