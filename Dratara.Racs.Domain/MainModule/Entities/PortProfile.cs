using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class PortProfile : NamedEntityBase
    {
        /// <summary>
        /// The virtual controller the object belongs to.
        /// </summary>
        public int VirtualControllerID { get; set; }


        public bool Inherited { get; set; }

        public string InheritedFrom { get; set; }

        public short InheritedFromObjectType { get; set; }

        public string PortName { get; set; }

        public byte State { get; set; }

        /// <summary>
        /// The values of a port profile row's State in a list.
        /// </summary>
        public enum PortProfileState : byte
        {
            DeletedByAnotherUser = 4
        }
    }
}
