namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// An attendance zone a fire protection system zone is linked to, by name.
    /// </summary>
    public class FireProtectionSystemZoneAttendanceZone
    {
        public string AttendanceZoneName { get; set; }
    }
}
