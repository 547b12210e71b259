/*
 * Short constants for system object kinds, each cast from a RacsSystemObjectCodes member, so they
 * follow that enum when it changes. Several names share one member and therefore one number. Such
 * names compare equal and can't be told apart by value.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// System object codes under the names some presenters ask permissions and images with (a folder
    /// node has the code of the objects it holds; the same numbers as RacsSystemObjectCodes).
    /// </summary>
    public static class SystemObjectType
    {
        /// <summary>
        /// A constant cast to short is checked at compile time, so a code beyond short's range
        /// stops the build instead of wrapping.
        /// </summary>
        public const short ACCESS_DOORS_FOLDER = (short)RacsSystemObjectCodes.AccessDoor;

        public const short ACCESS_POINTS_FOLDER = (short)RacsSystemObjectCodes.AccessPoint;

        public const short ACCESS_ZONES_FOLDER = (short)RacsSystemObjectCodes.AccessZone;

        /// <summary>
        /// AccessRight and AccessRights are the same code.
        /// </summary>
        public const short AccessRight = (short)RacsSystemObjectCodes.AccessRights;

        public const short AccessRights = (short)RacsSystemObjectCodes.AccessRights;

        public const short ALARM_ZONES_FOLDER = (short)RacsSystemObjectCodes.AlarmZone;

        public const short AUTOMATION_POINTS_FOLDER = (short)RacsSystemObjectCodes.AutomationPoint;

        public const short Calendar = (short)RacsSystemObjectCodes.Calendar;

        /// <summary>
        /// Equal to MainBoardControlCommandSO.
        /// </summary>
        public const short CONTROL_COMMANDS_FOLDER = (short)RacsSystemObjectCodes.ControlCommand;

        public const short CREDENTIAL_DATA_INPUTS_FOLDER = (short)RacsSystemObjectCodes.CredentialDataInput;

        public const short CredentialAuthenticationFactorType = (short)RacsSystemObjectCodes.CredentialAuthenticationFactorType;

        public const short DEVICES_FOLDER = (short)RacsSystemObjectCodes.Device;

        public const short DISPLAYS_FOLDER = (short)RacsSystemObjectCodes.Display;

        /// <summary>
        /// Equal to MainBoardFunctionKeySO.
        /// </summary>
        public const short FUNCTION_KEYS_FOLDER = (short)RacsSystemObjectCodes.FunctionKey;

        /// <summary>
        /// Input, INPUTS_FOLDER and MainBoardInputSO are one code. A switch over these constants
        /// can list only one of them, because duplicate case labels don't compile.
        /// </summary>
        public const short Input = (short)RacsSystemObjectCodes.Input;

        public const short INPUTS_FOLDER = (short)RacsSystemObjectCodes.Input;

        public const short KeyDepositorVirtualTerminal = (short)RacsSystemObjectCodes.KeyDepositorVirtualTerminal;

        public const short KoneRights = (short)RacsSystemObjectCodes.KoneAccessRights;

        public const short KoneTimeZone = (short)RacsSystemObjectCodes.KoneTimeZone;

        /// <summary>
        /// Equal to MainBoardSO.
        /// </summary>
        public const short MAIN_BOARD_FOLDER = (short)RacsSystemObjectCodes.MainBoard;

        public const short MainBoardControlCommandSO = (short)RacsSystemObjectCodes.ControlCommand;

        public const short MainBoardFunctionKeySO = (short)RacsSystemObjectCodes.FunctionKey;

        public const short MainBoardInputSO = (short)RacsSystemObjectCodes.Input;

        public const short MainBoardOutputSO = (short)RacsSystemObjectCodes.Output;

        public const short MainBoardSO = (short)RacsSystemObjectCodes.MainBoard;

        /// <summary>
        /// Equal to MainBoardOutputSO.
        /// </summary>
        public const short OUTPUTS_FOLDER = (short)RacsSystemObjectCodes.Output;

        /// <summary>
        /// Equal to PowerSupply. PowerSupplyFunctionKey and PowerSupplyInput come from their own
        /// RacsSystemObjectCodes members.
        /// </summary>
        public const short POWER_SUPPLIES_FOLDER = (short)RacsSystemObjectCodes.PowerSupply;

        public const short PowerSupply = (short)RacsSystemObjectCodes.PowerSupply;

        public const short PowerSupplyFunctionKey = (short)RacsSystemObjectCodes.PowerSupplyFunctionKey;

        public const short PowerSupplyInput = (short)RacsSystemObjectCodes.PowerSupplyInput;

        /// <summary>
        /// Reader is the CredentialDataInput code, the same as CREDENTIAL_DATA_INPUTS_FOLDER.
        /// </summary>
        public const short Reader = (short)RacsSystemObjectCodes.CredentialDataInput;
    }
}
