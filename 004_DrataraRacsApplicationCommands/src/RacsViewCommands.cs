using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Commands
{
    /// <summary>
    /// The codes of the attendance zone nodes' own commands, as their node presenters get them from the command
    /// manager (assigning entry points, opening the attendance monitor, opening and removing an assigned point); those
    /// of a person's or an asset's credential (opening it, removing it: the codes the access configuration tree's menu
    /// compares); creating a controller is adding one.
    /// </summary>
    public static class RacsViewCommands
    {
        public const short AssignEntryAccessPoint = 1031;
        public const short OpenAttendanceMonitoring = 30;
        public const short OpenAccessPoint = CommandId.OpenAttendanceZoneAccessPointAssignListNode;
        public const short RemoveAssignCommands = CommandId.RemoveAttendanceZoneAccessPointAssignListNode;
        public const short OpenAccessUserCredentialMasterDetailsView = 1080;
        public const short RemoveAssignAccessUserCredential = 1045;
        public const short CreateAccessController = global::Dratara.Application.Commands.CommandCodes.Add;

        /// <summary>The assigned credentials list's add command, under the name that list compares a command's code with.</summary>
        public static class CommandCodes
        {
            public const short ADD_ACCESS_CREDENTIAL = global::Dratara.Application.Commands.CommandCodes.ADD_ACCESS_CREDENTIAL;
        }
    }
}
