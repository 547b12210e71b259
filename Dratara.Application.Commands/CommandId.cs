namespace Dratara.Application.Commands
{
    /// <summary>
    /// Codes of the assigned-list node commands, under the names the tree presenters use.
    /// </summary>
    public static class CommandId
    {
        public const short OpenAccessPointAccessDoorAssignListNode = 5112;

        public const short OpenAttendanceZoneAccessPointAssignListNode = 5113;

        public const short RemoveAccessPointAccessDoorAssignListNode = 5114;

        public const short RemoveAttendanceZoneAccessPointAssignListNode = 5115;
    }
}
