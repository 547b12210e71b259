/*
 * Short constants cast from RacsSystemObjectCodes members. Names built on the same member hold the
 * same number, so a switch over them may list only one of each such group.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// System object codes under the names some presenters ask images and node codes with (the same
    /// numbers as RacsSystemObjectCodes; a device object's picture is that of the kind of object it is).
    /// </summary>
    public static class SystemObjectTypes
    {
        public const short AccessUser = (short)RacsSystemObjectCodes.AccessUser;

        public const short AttendanceZone = (short)RacsSystemObjectCodes.AttendanceZone;

        public const short Card = (short)RacsSystemObjectCodes.AccessCredential;

        /// <summary>
        /// Same code as MainBoardCommand.
        /// </summary>
        public const short ControlCommand = (short)RacsSystemObjectCodes.ControlCommand;

        public const short DeviceObjectDisplayImage = (short)RacsSystemObjectCodes.Display;

        /// <summary>
        /// Same as VirtualTerminalInput.
        /// </summary>
        public const short DeviceObjectInImage = (short)RacsSystemObjectCodes.Input;

        /// <summary>
        /// Same as VirtualTerminalOutput. SystemObjectTypeIDs.VirtualTerminalOutput is a different
        /// value, 0, not this code.
        /// </summary>
        public const short DeviceObjectOutImage = (short)RacsSystemObjectCodes.Output;

        public const short DeviceObjectPowerSupplyImage = (short)RacsSystemObjectCodes.PowerSupply;

        /// <summary>
        /// Same as VirtualControllerTerminalImage.
        /// </summary>
        public const short DeviceObjectTerminalImage = (short)RacsSystemObjectCodes.CredentialDataInput;

        public const short HireTerminal = (short)RacsSystemObjectCodes.HireVirtualTerminal;

        public const short MainBoardCommand = (short)RacsSystemObjectCodes.ControlCommand;

        /// <summary>
        /// Same as VirtualTerminalFunctionKey.
        /// </summary>
        public const short MainBoardFunctionKey = (short)RacsSystemObjectCodes.FunctionKey;

        public const short VirtualController = (short)RacsSystemObjectCodes.VirtualController;

        /// <summary>
        /// The device code, not VirtualController's own.
        /// </summary>
        public const short VirtualControllerDevice = (short)RacsSystemObjectCodes.Device;

        public const short VirtualControllerTerminalImage = (short)RacsSystemObjectCodes.CredentialDataInput;

        public const short VirtualTerminalFunctionKey = (short)RacsSystemObjectCodes.FunctionKey;

        public const short VirtualTerminalInput = (short)RacsSystemObjectCodes.Input;

        public const short VirtualTerminalOutput = (short)RacsSystemObjectCodes.Output;
    }
}
