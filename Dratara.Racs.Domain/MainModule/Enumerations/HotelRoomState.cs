/*
 * A hotel room's flags, keyed by the room's access point ID. The check-in and each service flag
 * are held as a raw byte.
 */
namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    public class HotelRoomState
    {
        public int AccessPointID { get; set; }

        public byte Cafeteria { get; set; }

        public byte CallAssistance { get; set; }

        public byte CallService { get; set; }

        public byte CheckedIn { get; set; }

        public byte DoNotDisturb { get; set; }

        public byte Luggage { get; set; }

        public byte MakeUpRoom { get; set; }
    }
}
