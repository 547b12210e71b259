/*
 * The state of a hotel room at one access point, as HotelRoomFlagState flags for check-in, do not
 * disturb, make-up room, luggage, cafeteria and service or assistance calls, exposed through
 * IObjectState.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class HotelRoomObjectState : EntityBase, IObjectState
    {
        /// <summary>
        /// The room's access point by ID; the display name beside it is not mapped to storage, so
        /// rows read back hold no name.
        /// </summary>
        public int AccessPointID { get; set; }

        /// <summary>The access point's name, as the hotel rooms monitor lists it (its presenter sets it).</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string AccessPointDisplayName { get; set; }

        public HotelRoomFlagState Cafeteria { get; set; }

        public HotelRoomFlagState CallAssistance { get; set; }

        public HotelRoomFlagState CallService { get; set; }

        public HotelRoomFlagState CheckedIn { get; set; }

        public HotelRoomFlagState DoNotDisturb { get; set; }

        public HotelRoomFlagState Luggage { get; set; }

        public HotelRoomFlagState MakeUpRoom { get; set; }
    }
}
