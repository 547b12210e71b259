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
    }
}
