using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class PortTemplate : NamedEntityBase
    {
        public string PortName { get; set; }
    }
}
