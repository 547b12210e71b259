using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AssetReturnControlZone : NamedEntityBase
    {
        /// <summary>
        /// The communication server the zone belongs to.
        /// </summary>
        public int CommunicationServerID { get; set; }


        public int ScheduleID { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
