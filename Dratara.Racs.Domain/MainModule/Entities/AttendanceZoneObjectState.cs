namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AttendanceZoneObjectState
    {
        public int AccessUsersInZoneCount { get; set; }

        public int AttendanceZoneID { get; set; }
    }
}
