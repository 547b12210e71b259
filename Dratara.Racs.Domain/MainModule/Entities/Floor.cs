using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class Floor : EntityBase
    {
        /// <summary>
        /// The virtual controller (of the lifts) the floor belongs to.
        /// </summary>
        public int VirtualControllerID { get; set; }

        public int FloorNumber { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
