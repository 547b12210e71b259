using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class KoneCallType : NamedEntityBase
    {
        /// <summary>
        /// The virtual controller the object belongs to.
        /// </summary>
        public int VirtualControllerID { get; set; }

        /// <summary>The name of the virtual controller, as the call types are read.</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string VirtualControllerName { get; set; }

        public int KoneID { get; set; }

        public string KoneName { get; set; }

        public bool Missed { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
