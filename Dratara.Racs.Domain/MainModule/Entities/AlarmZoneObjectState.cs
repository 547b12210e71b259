namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AlarmZoneObjectState
    {
        public int AlarmZoneID { get; set; }

        public byte ArmingState { get; set; }
    }
}
