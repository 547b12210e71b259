/*
 * Chooses a response wrapper from the command that produced the frame. Raw data reads get a
 * BinaryVCXResponse, and preparations, status queries, writes and control commands get a
 * JsonVCXResponse. Any other command yields null. Of the commands that the command frame builds
 * paths for, only SEND_FIRMWARE reaches the default.
 */
using Dratara.Infrastructure.Communication.VCX.Frame.Command;
using Dratara.Infrastructure.Communication.VCX.Frame.Command.Enumerations;
using Dratara.Infrastructure.Communication.VCX.Frame.Response.Frame;

namespace Dratara.Infrastructure.Communication.VCX.Frame.Response.Base
{
    public class VCXResponseFactory
    {
        /// <summary>
        /// The response frame is passed unchanged. The wrapper's base constructor checks validity
        /// and parses the data immediately, so parsing happens inside this call.
        /// </summary>
        public VCXResponse Create(IVCXCommandFrame commandFrame, VCXResponseFrame responseFrame)
        {
            switch (commandFrame.Command)
            {
                //binary
                case VCXCommand.GET_CONFIGURATION:
                case VCXCommand.GET_CREDENTIAL:
                case VCXCommand.GET_SCHEDULES:
                case VCXCommand.GET_BLACKLIST:
                case VCXCommand.GET_PARAMETERS:
                case VCXCommand.GET_EVENTLOG_ENTRIES:
                case VCXCommand.COMMAND_GET_DEVICES:
                case VCXCommand.COMMAND_API_BINARY:
                    // These commands return raw data blocks: configuration, credential, schedule,
                    // blacklist, parameter and event-log data, the device list and binary API
                    // calls.
                    return new BinaryVCXResponse(responseFrame);

                //json
                case VCXCommand.DECOMPOSE_CONFIGURATION:
                case VCXCommand.PREPARE_CONFIGURATION:
                case VCXCommand.PREPARE_CREDENTIAL:
                case VCXCommand.PREPARE_SCHEDULES:
                case VCXCommand.PREPARE_BLACKLIST:
                case VCXCommand.PREPARE_PARAMETERS:
                case VCXCommand.GET_CONFIGURATION_PREPARATION_STATUS:
                case VCXCommand.GET_CREDENTIAL_PREPARATION_STATUS:
                case VCXCommand.GET_SCHEDULES_PREPARATION_STATUS:
                case VCXCommand.GET_BLACKLIST_PREPARATION_STATUS:
                case VCXCommand.GET_PARAMETERS_PREPARATION_STATUS:
                case VCXCommand.GET_STATUS:
                case VCXCommand.SET_CONFIGURATION:
                case VCXCommand.SET_CREDENTIAL:
                case VCXCommand.SET_BLACKLIST:
                case VCXCommand.SET_SCHEDULES:
                case VCXCommand.SET_PARAMETERS:
                case VCXCommand.SET_TIME:
                case VCXCommand.SET_CONFIGURATION_STATUS:
                case VCXCommand.SET_CREDENTIAL_STATUS:
                case VCXCommand.SET_BLACKLIST_STATUS:
                case VCXCommand.SET_SCHEDULES_STATUS:
                case VCXCommand.SET_PARAMETERS_STATUS:
                case VCXCommand.COMMAND_AUTHENTICATE:
                case VCXCommand.COMMAND_AUTHENTICATE_EXTERNAL:
                case VCXCommand.COMMAND_AUTHENTICATE_INTERNAL:
                case VCXCommand.COMMAND_DEVICES_SEARCH:
                case VCXCommand.COMMAND_BREAK:
                case VCXCommand.GET_USER_IDENTIFIER:
                case VCXCommand.COMMAND_DEVICES_SEARCH_STATUS:
                case VCXCommand.COMMAND_API_PLAIN:
                case VCXCommand.COMMAND_EVENTLOG_DETAILS:
                case VCXCommand.GET_VERSION:
                case VCXCommand.COMMAND_SWITCH:
                case VCXCommand.COMMAND_RESTART:
                    // Every write uses this branch, including SET_CREDENTIAL and
                    // SET_CONFIGURATION, so the device's reply to a store is read as JSON.
                    return new JsonVCXResponse(responseFrame);

                default:
                    // Callers must handle a null result for unlisted commands.
                    return null;
            }
        }
    }
}
