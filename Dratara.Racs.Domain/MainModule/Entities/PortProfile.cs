using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class PortProfile : NamedEntityBase
    {
        public bool Inherited { get; set; }

        public object InheritedFrom { get; set; }

        public object InheritedFromObjectType { get; set; }

        public string PortName { get; set; }

        public byte State { get; set; }
    }
}
