namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum SystemObjectTypes
    {
        AccessUser,
        AttendanceZone,
        Card,
        ControlCommand,
        DeviceObjectDisplayImage,
        DeviceObjectInImage,
        DeviceObjectOutImage,
        DeviceObjectPowerSupplyImage,
        DeviceObjectTerminalImage,
        HireTerminal,
        MainBoardCommand,
        MainBoardFunctionKey,
        VirtualController,
        VirtualControllerDevice,
        VirtualControllerTerminalImage,
        VirtualTerminalFunctionKey,
        VirtualTerminalInput,
        VirtualTerminalOutput,
    }
}
