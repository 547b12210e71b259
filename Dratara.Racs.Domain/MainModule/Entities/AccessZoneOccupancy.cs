namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// Who is in an access zone, as the zone occupancy list shows it: the persons whose last passage logged at the
    /// zone's points entered it, against the zone's upper limit (no limit: nothing available is counted).
    /// </summary>
    public class AccessZoneOccupancy
    {
        public int AccessZoneID { get; set; }

        public string AccessZoneName { get; set; }

        public int OccupancyCounter { get; set; }

        public int? AvailableValue { get; set; }
    }
}
