using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class FireProtectionSystemOutput : NamedEntityBase, IFireProtectionSystemObjectListViewModel
    {

        public string FpsObjectID { get; set; }

        public string FpsObjectName { get; set; }

        public byte SynchronizationState { get; set; }

        /// <summary>The name the tree captions and look-ups show (its name, as a network's).</summary>
        public string UserFriendlyName => Name;

        public int VirtualTerminalID { get; set; }
    }
}
