using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class KoneTurnstileDisplay : NamedEntityBase
    {
        /// <summary>
        /// The virtual controller the object belongs to.
        /// </summary>
        public int VirtualControllerID { get; set; }


        public int AccessPointID { get; set; }

        public string AccessPointName { get; set; }

        public bool AuditRecord { get; set; }

        public string KoneSourceFloorName { get; set; }

        public byte KoneSourceFloorSide { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string KoneSourceSideName { get; set; }

        public int KoneTerminalID { get; set; }

        public int SourceFloorID { get; set; }

        public string SourceFloorName { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
