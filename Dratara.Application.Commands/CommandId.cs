/*
 * Gives the tree presenters' controller and assigned-list commands fixed codes, most of them
 * between 5112 and 5185. Several of these equal codes named in other classes, so comparing under
 * either name gives the same result.
 */
namespace Dratara.Application.Commands
{
    /// <summary>
    /// Codes of the commands the tree presenters name as CommandId (the assigned-list nodes' and the
    /// controller's); a command named elsewhere too keeps its code.
    /// </summary>
    public static class CommandId
    {
        public const short OpenAccessPointAccessDoorAssignListNode = 5112;

        public const short OpenAttendanceZoneAccessPointAssignListNode = 5113;

        public const short RemoveAccessPointAccessDoorAssignListNode = 5114;

        public const short RemoveAttendanceZoneAccessPointAssignListNode = 5115;

        public const short AssignControlCommand = 1146;

        public const short ConfigureControllerHardwareResources = 2193;

        public const short InitializeController = 5177;

        public const short MoveControllerToOtherNetwork = 5178;

        public const short RemoteCommand = Dratara.SystemCommandCode.ExecuteRemoteCommand;

        public const short RestartSelectedController = 5180;

        public const short SetClockInTheController = 5181;

        public const short SetCommunicationKey = 5182;

        public const short SetLicenseFile = 5183;

        public const short ShowAccessControllerCommands = 5184;

        public const short UnassignControlCommand = 5185;

        /// <summary>
        /// UpdateConfiguration (1072) and UpdateDeviceFirmware (2280) repeat the literals of
        /// CommandCodes.SendConfigurationDumpTreeNode and UpdateFirmwareTreeNode, so changing only
        /// one of a pair makes the names match different commands.
        /// </summary>
        public const short UpdateConfiguration = 1072;

        public const short UpdateDeviceFirmware = 2280;

        public const short ZsrkVirtualControllerExportWaitingEvents = 2306;
    }
}
