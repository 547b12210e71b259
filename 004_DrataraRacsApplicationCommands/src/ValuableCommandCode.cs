namespace Dratara.Racs.Application.Commands
{
    /// <summary>
    /// The codes of the access configuration tree nodes' commands under the names its menus compare them with: the
    /// codes the node presenters get from the command manager (codes of 7001 and up are bound by no node presenter yet).
    /// </summary>
    public enum ValuableCommandCode : short
    {
        AccessPointAccessDoorOpen = 7115,
        AccessPointAccessDoorRemoveAssign = 7116,
        AccessPointControlCommandDelete = 1147,
        AccessPointControlCommandsAdd = 7117,
        AccessPointInputAdd = 7118,
        AccessPointInputDissociate = 7119,
        AccessPointOutputAdd = 7120,
        AccessPointOutputDissociate = 7121,
        AccessPointRemoteCommand = 7122,
        AccessZoneAccessPointOpen = 1087,
        Add = Dratara.Application.Commands.CommandCodes.Add,
        AssignDoor = 7123,
        AssignEntryPointInAccessZone = 7124,
        AssignEntryPointInPerimeterZone = 7125,
        AssignEntryPointInVisitZone = 7126,
        AssignExitPointInAccessZone = 7127,
        AssignExitPointInPerimeterZone = 7128,
        AssignExitPointInVisitZone = 7129,
        AssignInternalPointInAccessZone = 7130,
        AssignInternalPointInPerimeterZone = 7131,
        CompositeCommandControlCommandsAdd = 2013,
        CompositeCommandDeleteControlCommand = 2015,
        CompositeCommandDeleteRemoteCommand = 7132,
        CompositeCommandEditControlCommand = 2014,
        CompositeCommandEditRemoteCommand = 7133,
        CompositeCommandExecute = 7134,
        CompositeCommandRemoteCommandsAdd = 7135,
        Delete = Dratara.Application.Commands.CommandCodes.Delete,
        Edit = Dratara.Application.Commands.CommandCodes.Edit,
        Open = Dratara.Application.Commands.CommandCodes.Open,
        PerimeterZoneOpenAssignedPoint = 7136,
        RemoveAssign = 1051,
        VisitZonePointOpen = 7137,
    }
}
