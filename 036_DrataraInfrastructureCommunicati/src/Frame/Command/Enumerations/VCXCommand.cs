/*
 * Gives each device command a number, grouped by region into preparation, preparation status, get,
 * set, set status, general commands and single-purpose entries. The values run without gaps or
 * repeats from 0 to 43.
 */
namespace Dratara.Infrastructure.Communication.VCX.Frame.Command.Enumerations
{
    public enum VCXCommand
    {

        #region Prepare

        /// <summary>
        /// Value 0 is also default(VCXCommand), so an unassigned VCXCommand equals this member.
        /// </summary>
        DECOMPOSE_CONFIGURATION = 0b0000_0000,

        PREPARE_CONFIGURATION = 0b0000_0001,
        PREPARE_CREDENTIAL = 0b0000_0010,
        PREPARE_SCHEDULES = 0b0000_0011,
        PREPARE_BLACKLIST = 0b0000_0100,
        PREPARE_PARAMETERS = 0b0000_0101,

        #endregion Prepare

        #region Prepare Status

        /// <summary>
        /// Each status value is its prepare value plus 5, for example PREPARE_CONFIGURATION 1 and
        /// its status 6.
        /// </summary>
        GET_CONFIGURATION_PREPARATION_STATUS = 0b0000_0110,
        GET_CREDENTIAL_PREPARATION_STATUS = 0b0000_0111,
        GET_SCHEDULES_PREPARATION_STATUS = 0b0000_1000,
        GET_BLACKLIST_PREPARATION_STATUS = 0b0000_1001,
        GET_PARAMETERS_PREPARATION_STATUS = 0b0000_1010,

        #endregion Prepare Status

        #region Get

        GET_STATUS = 0b0000_1011,
        GET_CONFIGURATION = 0b0000_1100,
        GET_CREDENTIAL = 0b0000_1101,
        GET_SCHEDULES = 0b0000_1110,
        GET_BLACKLIST = 0b0000_1111,
        GET_PARAMETERS = 0b0001_0000,
        /// <summary>
        /// GET_EVENTLOG_ENTRIES has no matching prepare, set or status member.
        /// </summary>
        GET_EVENTLOG_ENTRIES = 0b0001_0001,

        #endregion Get

        #region Set

        /// <summary>
        /// The set group orders blacklist before schedules, unlike the get group, so there is no
        /// fixed offset from a GET value to its SET value.
        /// </summary>
        SET_CONFIGURATION = 0b0001_0010,
        SET_CREDENTIAL = 0b0001_0011,
        SET_BLACKLIST = 0b0001_0100,
        SET_SCHEDULES = 0b0001_0101,
        SET_PARAMETERS = 0b0001_0110,
        SET_TIME = 0b0001_0111,

        #endregion Set

        #region Set Status

        /// <summary>
        /// Each status value is its set value plus 6, for example SET_CONFIGURATION 18 and its
        /// status 24. SET_TIME has no status member.
        /// </summary>
        SET_CONFIGURATION_STATUS = 0b0001_1000,
        SET_CREDENTIAL_STATUS = 0b0001_1001,
        SET_BLACKLIST_STATUS = 0b0001_1010,
        SET_SCHEDULES_STATUS = 0b0001_1011,
        SET_PARAMETERS_STATUS = 0b0001_1100,

        #endregion Set Status

        #region Command

        COMMAND_AUTHENTICATE = 0b0001_1101,

        COMMAND_AUTHENTICATE_EXTERNAL = 0b0001_1110,
        COMMAND_AUTHENTICATE_INTERNAL = 0b0001_1111,

        COMMAND_DEVICES_SEARCH = 0b0010_0000,

        COMMAND_BREAK = 0b0010_0001,

        COMMAND_GET_DEVICES = 0b0010_0010,

        #endregion Command

        #region Fireware Store

        SEND_FIRMWARE = 0b0010_0011,

        #endregion Command

        #region Get User Identifier

        GET_USER_IDENTIFIER = 0b0010_0100,

        #endregion

        #region Device Scan Status

        /// <summary>
        /// 37 sits apart from COMMAND_DEVICES_SEARCH at 32, so the two are not adjacent.
        /// </summary>
        COMMAND_DEVICES_SEARCH_STATUS = 0b0010_0101,

        #endregion

        #region API Plain

        COMMAND_API_PLAIN = 0b0010_0110,

        #endregion

        #region API Binary

        COMMAND_API_BINARY = 0b0010_0111,

        #endregion

        #region Eventlog Entry Details

        COMMAND_EVENTLOG_DETAILS = 0b0010_1000,

        #endregion

        #region Version of VCX

        GET_VERSION = 0b0010_1001,

        #endregion

        #region Switch Config

        COMMAND_SWITCH = 0b0010_1010,

        #endregion

        #region Restart system

        /// <summary>
        /// Members added after this one with values from 44 up leave every existing value
        /// unchanged.
        /// </summary>
        COMMAND_RESTART = 0b0010_1011

        #endregion
    }
}
