using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessController : NamedEntityBase
    {
        public string Address { get; set; }

        public object ControllerType { get; set; }

        public bool Disable { get; set; }

        public bool IsInitialized { get; set; }

        public bool LastConfigurationEndedWithSuccess { get; set; }
    }
}
