using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class DirectoryServiceVirtualTerminalContainer : NamedEntityBase
    {
        public int AccessUserGroupID { get; set; }

        public bool Disable { get; set; }

        public string DistinguishedName { get; set; }

        public byte ObjectType { get; set; }

        /// <summary>
        /// The directory service terminal whose imports read this container.
        /// </summary>
        public int VirtualTerminalID { get; set; }
    }
}
