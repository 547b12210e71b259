using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class PortMasterGroup : NamedEntityBase
    {
        public string PortName { get; set; }
    }
}
