namespace Dratara.Racs.Application.Commands
{
    /// <summary>
    /// The codes of the access configuration tree nodes' commands under the names its menus compare them with: the
    /// codes the node presenters get from the command manager (codes of 7001 and up are bound by no node presenter yet).
    /// </summary>
    public enum ValuableCommandCode : short
    {
        AccessPointAccessDoorOpen = 7083,
        AccessPointAccessDoorRemoveAssign = 7084,
        AccessPointControlCommandDelete = 1147,
        AccessPointControlCommandsAdd = 7085,
        AccessPointInputAdd = 7086,
        AccessPointInputDissociate = 7087,
        AccessPointOutputAdd = 7088,
        AccessPointOutputDissociate = 7089,
        AccessPointRemoteCommand = 7090,
        AccessZoneAccessPointOpen = 1087,
        Add = Dratara.Application.Commands.CommandCodes.Add,
        AssignDoor = Dratara.SystemObjectCodes.AccessPointDoorAssignFromNavigationCommand,
        AssignEntryPointInAccessZone = 7091,
        AssignEntryPointInPerimeterZone = 7092,
        AssignEntryPointInVisitZone = 7093,
        AssignExitPointInAccessZone = 7094,
        AssignExitPointInPerimeterZone = 7095,
        AssignExitPointInVisitZone = 7096,
        AssignInternalPointInAccessZone = 7097,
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
        PerimeterZoneOpenAssignedPoint = 7098,
        RemoveAssign = 1051,
        VisitZonePointOpen = Dratara.SecurityControlCommands.OpenAccessPoint,
    }
}
