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


        public ICollection<KoneGroupControllerController> Controllers { get; set; }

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
