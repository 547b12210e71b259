namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// Who is in an access zone, as the zone occupancy list shows it.
    /// </summary>
    public class AccessZoneOccupancy
    {
    }
}
