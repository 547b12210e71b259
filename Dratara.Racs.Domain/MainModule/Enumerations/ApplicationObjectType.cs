namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// The object codes of the zones a map area stands for (an area element keeps its object type
    /// as the code).
    /// </summary>
    public static class ApplicationObjectType
    {
        public const short AlarmZone = 1069;

        public const short AttendanceZone = 1072;

        public const short AlarmSystemZone = 2116;

        public const short FireProtectionSystemZone = 2159;
    }
}
