namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    public class HotelRoomState
    {
        public int AccessPointID { get; set; }

        public object Cafeteria { get; set; }

        public object CallAssistance { get; set; }

        public object CallService { get; set; }

        public object CheckedIn { get; set; }

        public object DoNotDisturb { get; set; }

        public object Luggage { get; set; }

        public object MakeUpRoom { get; set; }
    }
}
