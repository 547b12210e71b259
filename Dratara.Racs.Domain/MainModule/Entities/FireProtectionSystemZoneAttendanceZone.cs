namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class FireProtectionSystemZoneAttendanceZone
    {
        public string AttendanceZoneName { get; set; }
    }
}
