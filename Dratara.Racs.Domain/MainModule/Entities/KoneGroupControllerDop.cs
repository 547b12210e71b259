using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class KoneGroupControllerDop : NamedEntityBase
    {
        /// <summary>
        /// The virtual controller the object belongs to.
        /// </summary>
        public int VirtualControllerID { get; set; }

        /// <summary>The name of the virtual controller, as the destination operating panels are read.</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string VirtualControllerName { get; set; }


        public int AccessPointID { get; set; }

        public string AccessPointName { get; set; }

        public bool AuditRecord { get; set; }

        public bool EnableDefaultAccessMask { get; set; }

        /// <summary>
        /// The allowed destinations: for each floor of its controller, whether its front and rear doors may be chosen.
        /// </summary>
        public List<KoneGroupControllerDopDefaultFloorAccessMask> DefaultFloorAccessMasks { get; set; }

        public int FloorID { get; set; }

        public string FloorName { get; set; }

        public int KoneDopID { get; set; }

        public int OperationTimeout { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
