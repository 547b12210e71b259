using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class ElevatorLift : NamedEntityBase
    {
        /// <summary>
        /// The virtual controller the object belongs to.
        /// </summary>
        public int VirtualControllerID { get; set; }

        /// <summary>
        /// The lift of its group (one of KoneLifts) the object stands for, as the lift list's column and the add and edit
        /// dialogs name it.
        /// </summary>
        public short LiftID { get; set; }


    }
}
