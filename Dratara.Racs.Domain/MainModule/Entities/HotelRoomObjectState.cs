using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class HotelRoomObjectState : EntityBase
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
