namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// An access point of an imported attendance zone, by name, and its role (0 entry, else exit).
    /// </summary>
    public class AttendanceZonePointData
    {
        public string AccessPointName { get; set; }

        public byte Type { get; set; }
    }
}
