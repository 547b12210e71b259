namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    public class AlarmZoneState
    {
        public int AlarmZoneID { get; set; }

        public object ArmingState { get; set; }
    }
}
