using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class MainBoard : NamedEntityBase
    {
        public AccessController AccessController { get; set; }

        public int AccessControllerID { get; set; }
    }
}
