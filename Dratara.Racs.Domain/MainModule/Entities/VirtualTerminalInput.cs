using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class VirtualTerminalInput : EntityBase
    {
        public string DeviceObjectDisplayDescription { get; set; }

        public Function Function { get; set; }
    }
}
