/*
 * One access right of a virtual controller: its access domain plus the Kone-side identifier, name,
 * kind, optional validity bounds and a Missed flag.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class KoneAccessRights : NamedEntityBase
    {
        /// <summary>
        /// The virtual controller the object belongs to.
        /// </summary>
        public int VirtualControllerID { get; set; }


        public int AccessDomainID { get; set; }

        public string AccessDomainName { get; set; }

        public int InheritedFromGroupID { get; set; }

        public string KoneComment { get; set; }

        public string KoneID { get; set; }

        public string KoneName { get; set; }

        /// <summary>
        /// Kind code: GetLocalizedName turns 0, 1 and 2 into localized names, and any larger value
        /// shows as its plain number.
        /// </summary>
        public byte KoneType { get; set; }

        public int? KoneValidFrom { get; set; }

        public int? KoneValidTo { get; set; }

        public bool Missed { get; set; }

        public byte State { get; set; }
    }
}
