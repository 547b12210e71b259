using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Commands
{
    /// <summary>
    /// The codes of the attendance zone nodes' own commands, as their node presenters get them from the command
    /// manager (assigning entry points, opening the attendance monitor, opening and removing an assigned point).
    /// </summary>
    public static class RacsViewCommands
    {
        public const short AssignEntryAccessPoint = 1031;
        public const short OpenAttendanceMonitoring = 30;
        public const short OpenAccessPoint = CommandId.OpenAttendanceZoneAccessPointAssignListNode;
        public const short RemoveAssignCommands = CommandId.RemoveAttendanceZoneAccessPointAssignListNode;
    }
}
