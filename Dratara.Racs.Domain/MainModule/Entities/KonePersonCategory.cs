using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class KonePersonCategory : NamedEntityBase
    {
        /// <summary>
        /// The virtual controller the object belongs to.
        /// </summary>
        public int VirtualControllerID { get; set; }


        public int KoneID { get; set; }

        public string KoneName { get; set; }

        public int KoneTenantID { get; set; }

        public bool Missed { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
