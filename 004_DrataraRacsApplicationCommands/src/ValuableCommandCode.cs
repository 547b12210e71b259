namespace Dratara.Racs.Application.Commands
{
    /// <summary>
    /// The codes of the access configuration tree nodes' commands under the names its menus compare them with: the
    /// codes the node presenters get from the command manager (codes of 7401 and up are bound by no node presenter yet).
    /// </summary>
    public enum ValuableCommandCode : short
    {
        AccessPointAccessDoorOpen = 7481,
        AccessPointAccessDoorRemoveAssign = 7482,
        AccessPointControlCommandDelete = 1147,
        AccessPointControlCommandsAdd = 7483,
        AccessPointInputAdd = 7484,
        AccessPointInputDissociate = 7485,
        AccessPointOutputAdd = 7486,
        AccessPointOutputDissociate = 7487,
        AccessPointRemoteCommand = 7488,
        AccessZoneAccessPointOpen = 1087,
        Add = Dratara.Application.Commands.CommandCodes.Add,
        AssignDoor = Dratara.SystemObjectCodes.AccessPointDoorAssignFromNavigationCommand,
        AssignEntryPointInAccessZone = 7489,
        AssignEntryPointInPerimeterZone = 7490,
        AssignEntryPointInVisitZone = 7491,
        AssignExitPointInAccessZone = 7492,
        AssignExitPointInPerimeterZone = 7493,
        AssignExitPointInVisitZone = 7494,
        AssignInternalPointInAccessZone = 7495,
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
        PerimeterZoneOpenAssignedPoint = 7496,
        RemoveAssign = 1051,
        VisitZonePointOpen = Dratara.SecurityControlCommands.OpenAccessPoint,
    }
}
