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

        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// The floor as its choice lists show it: its name, else its number.
        /// </summary>
        public string UserFriendlyName => string.IsNullOrEmpty(Name) ? FloorNumber.ToString() : Name;

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
