using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class KoneGroupControllerGroup : NamedEntityBase
    {
        /// <summary>
        /// The virtual controller the object belongs to.
        /// </summary>
        public int VirtualControllerID { get; set; }

        /// <summary>The name of the virtual controller, as the groups are read.</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string VirtualControllerName { get; set; }


        public ICollection<KoneGroupControllerController> Controllers { get; set; }

        /// <summary>
        /// The destination operating panels assigned to the group.
        /// </summary>
        public ICollection<KoneGroupControllerDop> Dops { get; set; }

        /// <summary>
        /// The turnstile displays assigned to the group.
        /// </summary>
        public ICollection<KoneTurnstileDisplay> TurnstileDisplays { get; set; }

        /// <summary>
        /// The floors assigned to the group.
        /// </summary>
        public ICollection<Floor> Floors { get; set; }

        public bool EnableGroupControllerInterface { get; set; }

        public bool EnableRemoteCallGivingInterface { get; set; }

        public int GroupControllerCommunicationPort { get; set; }

        public int RemoteCallGivingCommunicationPort { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
