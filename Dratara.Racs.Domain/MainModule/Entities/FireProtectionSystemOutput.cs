using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class FireProtectionSystemOutput : NamedEntityBase, IFireProtectionSystemObjectListViewModel
    {

        public string FpsObjectID { get; set; }

        public string FpsObjectName { get; set; }

        public byte SynchronizationState { get; set; }

        public string UserFriendlyName { get; set; }

        public int VirtualTerminalID { get; set; }
    }
}
