/*
 * Defines the generic command codes (View 2, Add 3, Edit 4, Delete 5, Open 12) and gives them
 * further names, along with the tree node and controller codes that the view-facing part of this
 * class and CommandCode refer to.
 */
namespace Dratara.Application.Commands
{
    /// <summary>
    /// Codes of the common commands. Permissions are granted per system object code and command
    /// code; opening an object (Open) needs the View permission on it.
    /// </summary>
    public static partial class CommandCodes
    {
        public const short View = 2;
        public const short Add = 3;
        public const short Edit = 4;
        public const short Delete = 5;
        public const short Open = 12;
        /// <summary>
        /// Select and ViewPermission are both 2, so a check under either name checks the View code.
        /// </summary>
        public const short Select = View;
        public const short ViewPermission = View;
        public const short AddTreeNode = Add;
        public const short Insert = Add;
        public const short DELETE_CODE = Delete;
        public const short HireVirtualController = 5160;
        public const short OtisVirtualController = 5161;
        public const short AssignAutomationPointFunctionKey = 1041;
        /// <summary>
        /// ASSIGN_OUTPUT_CODE and AssignPowerSupplyOutput are both 1040, as is
        /// CommandCode.AddAlarmZoneOutput, so any of these names matches the same command.
        /// </summary>
        public const short ASSIGN_OUTPUT_CODE = 1040;
        public const short VirtualTerminalKey = 5164;
        public const short UpdateFirmwareTreeNode = 2280;
        public const short SendConfigurationDumpTreeNode = 1072;
        public const short PortVirtualController_Initialize = 1065;
        public const short OtisVirtualTerminal = 5168;
        public const short OtisFloor = 5169;
        public const short EnrollDevicesTreeNode = 5170;
        public const short EditPowerSupplyInput = Edit;
        public const short Delete_AutomationPointOutput = 1060;
        public const short DeletePowerSupplyInput = 1059;
        public const short ControllerCreationWizarTreeNode = 5174;
        public const short AssignPowerSupplyOutput = 1040;
    }
}
