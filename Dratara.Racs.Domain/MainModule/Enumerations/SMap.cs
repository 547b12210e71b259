namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// Object codes of the map's own pictures that no object of the system stands for.
    /// </summary>
    public static class SMap
    {
        /// <summary>
        /// The counter of users inside an attendance zone: it shows the zone's picture.
        /// </summary>
        public const short AttendanceZonCounter = 1072;
    }
}
