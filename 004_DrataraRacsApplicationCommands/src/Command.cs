namespace Dratara.Racs.Application.Commands
{
    /// <summary>
    /// The codes of the access zone node's own commands, as its node presenter gets them from the command manager and
    /// the access configuration tree's menu compares them (the remote command and the zone's occupancy).
    /// </summary>
    public static class Command
    {
        public const short ACAccessZoneRemoteCommand = 1154;
        public const short ShowOccupancyAccessZone = 2184;
    }
}
