using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class KoneTimeZone : NamedEntityBase
    {
        /// <summary>
        /// The virtual controller the object belongs to.
        /// </summary>
        public int VirtualControllerID { get; set; }


        public int AccessDomainID { get; set; }

        public string AccessDomainName { get; set; }

        public string KoneID { get; set; }

        public string KoneName { get; set; }

        public bool Missed { get; set; }
    }
}
