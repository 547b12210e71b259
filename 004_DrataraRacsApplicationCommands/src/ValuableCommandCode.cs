/*
 * Gives the tree's menus one short-based enum to compare command codes with; its members either
 * alias the framework's constants or spell literal numbers, and many names share a value, so the
 * enum holds labels rather than distinct codes.
 */
namespace Dratara.Racs.Application.Commands
{
    /// <summary>
    /// The codes of the access configuration tree nodes' commands under the names its menus compare them with: the
    /// codes the node presenters get from the command manager (codes of 7401 and up are bound by no node presenter yet).
    /// </summary>
    public enum ValuableCommandCode : short
    {
        /// <summary>
        /// Members taken from other constants follow them, so changing such a constant changes
        /// these values too.
        /// </summary>
        AccessPointAccessDoorOpen = Dratara.Application.Commands.CommandId.OpenAccessPointAccessDoorAssignListNode,
        AccessPointAccessDoorRemoveAssign = Dratara.Application.Commands.CommandId.RemoveAccessPointAccessDoorAssignListNode,
        AccessPointControlCommandDelete = 1147,
        AccessPointControlCommandsAdd = 1146,
        /// <summary>
        /// 1039, 1040 and 1059 are also the access door input and output codes in RacsCommands.
        /// </summary>
        AccessPointInputAdd = 1039,
        AccessPointInputDissociate = 1059,
        AccessPointOutputAdd = 1040,
        AccessPointOutputDissociate = 1060,
        AccessPointRemoteCommand = 1154,
        AccessZoneAccessPointOpen = 1087,
        Add = Dratara.Application.Commands.CommandCodes.Add,
        AssignDoor = Dratara.SystemObjectCodes.AccessPointDoorAssignFromNavigationCommand,
        /// <summary>
        /// Eight assign members equal 1031, so a switch can hold only one case label for that
        /// value, and Enum.GetName of 1031 may return any of them.
        /// </summary>
        AssignEntryPointInAccessZone = 1031,
        AssignEntryPointInPerimeterZone = 1031,
        AssignEntryPointInVisitZone = 1031,
        AssignExitPointInAccessZone = 1031,
        AssignExitPointInPerimeterZone = 1031,
        /// <summary>
        /// The explicit cast is needed because a member of another enum type does not convert to
        /// short implicitly.
        /// </summary>
        AssignExitPointInVisitZone = (short)Dratara.Racs.Domain.MainModule.Entities.SystemObjectCodeValue.AccessPoint,
        AssignInternalPointInAccessZone = 1031,
        AssignInternalPointInPerimeterZone = 1031,
        CompositeCommandControlCommandsAdd = 2013,
        CompositeCommandDeleteControlCommand = 2015,
        CompositeCommandDeleteRemoteCommand = 2012,
        CompositeCommandEditControlCommand = 2014,
        CompositeCommandEditRemoteCommand = 2011,
        CompositeCommandExecute = 2017,
        CompositeCommandRemoteCommandsAdd = 2010,
        Delete = Dratara.Application.Commands.CommandCodes.Delete,
        Edit = Dratara.Application.Commands.CommandCodes.Edit,
        Open = Dratara.Application.Commands.CommandCodes.Open,
        PerimeterZoneOpenAssignedPoint = Dratara.SecurityControlCommands.OpenAccessPoint,
        RemoveAssign = 1051,
        VisitZonePointOpen = Dratara.SecurityControlCommands.OpenAccessPoint,
    }
}
