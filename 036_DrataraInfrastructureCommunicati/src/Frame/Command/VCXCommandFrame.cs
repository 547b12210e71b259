/*
 * Builds a device request frame from a command kind. Each constructor overload selects the
 * URL-like path for the commands it handles, sets whether the request retrieves or stores data,
 * and keeps any payload. Every overload ends by passing the path through AppendMacToCommand. When
 * the session is authenticated, that method prefixes the first 16 characters of a MAC computed
 * over the path. A command that an overload's switch does not list leaves the path unassigned. The
 * properties expose the result read-only. ShowProgress is set only for reading and decomposing the
 * configuration.
 */
using Dratara.Infrastructure.Communication.VCX.Frame.Command.Enumerations;

namespace Dratara.Infrastructure.Communication.VCX.Frame.Command
{
    internal class VCXCommandFrame : IVCXCommandFrame
    {
        private VCXCommand _command;
        private VCXCommandDirection _commandDirection;
        private string _path;
        private byte[] _payload;
        private VCXAuthentication _auth;
        private bool _showProgress;


        /// <summary>
        /// The MAC is computed over the bare path and then prefixed. For "/cmd/status", the result
        /// is 16 MAC characters followed by the 11-character path, 27 characters in all. Substring
        /// needs a MAC string of at least 16 characters.
        /// </summary>
        private string AppendMacToCommand(string path)
        {
            // Without authentication, the path is sent unchanged.
            if (_auth.IsAutheticated)
            {
                return _auth.GetMacOfString(path).Substring(0, 16) + path;
            }
            return path;
        }

        /// <summary>
        /// Used for commands without arguments. All of them retrieve, carry no payload and map to a
        /// fixed path.
        /// </summary>
        public VCXCommandFrame(VCXAuthentication auth, VCXCommand command)
        {
            _auth = auth;
            _command = command;
            _commandDirection = VCXCommandDirection.RETRIEVE;

            switch (command)
            {
                case VCXCommand.GET_STATUS:
                    _path = "/cmd/status";
                    break;
                case VCXCommand.GET_CONFIGURATION:
                    _path = "/read/config/data";
                    // Configuration reads and decomposition are the only commands that ask the
                    // caller to show progress.
                    _showProgress = true;
                    break;
                case VCXCommand.GET_SCHEDULES:
                    _path = "/read/schedules/data";
                    break;
                case VCXCommand.GET_BLACKLIST:
                    _path = "/read/blacklist/data";
                    break;
                case VCXCommand.GET_PARAMETERS:
                    _path = "/read/params/data";
                    break;
                // Although the path starts with /write, this command keeps RETRIEVE as its
                // direction and has no payload.
                case VCXCommand.DECOMPOSE_CONFIGURATION:
                    _path = "/write/config";
                    _showProgress = true;
                    break;
                case VCXCommand.COMMAND_AUTHENTICATE:
                    _path = "/cmd/auth";
                    break;
                case VCXCommand.PREPARE_CONFIGURATION:
                    _path = "/read/config";
                    break;
                case VCXCommand.PREPARE_SCHEDULES:
                    _path = "/read/schedules";
                    break;
                case VCXCommand.PREPARE_BLACKLIST:
                    _path = "/read/blacklist";
                    break;
                case VCXCommand.PREPARE_PARAMETERS:
                    _path = "/read/params";
                    break;
                case VCXCommand.GET_CONFIGURATION_PREPARATION_STATUS:
                    _path = "/read/config/status";
                    break;
                case VCXCommand.GET_SCHEDULES_PREPARATION_STATUS:
                    _path = "/read/schedules/status";
                    break;
                case VCXCommand.GET_BLACKLIST_PREPARATION_STATUS:
                    _path = "/read/blacklist/status";
                    break;
                case VCXCommand.GET_PARAMETERS_PREPARATION_STATUS:
                    _path = "/read/params/status";
                    break;
                case VCXCommand.SET_CREDENTIAL_STATUS:
                    _path = "/write/user/status";
                    break;
                case VCXCommand.SET_PARAMETERS_STATUS:
                    _path = "/write/params/status";
                    break;
                case VCXCommand.SET_SCHEDULES_STATUS:
                    _path = "/write/schedules/status";
                    break;
                case VCXCommand.SET_CONFIGURATION_STATUS:
                    _path = "/write/config/status";
                    break;
                case VCXCommand.SET_BLACKLIST_STATUS:
                    _path = "/write/blacklist/status";
                    break;
                case VCXCommand.COMMAND_DEVICES_SEARCH:
                    _path = "/cmd/devices/search";
                    break;
                case VCXCommand.COMMAND_DEVICES_SEARCH_STATUS:
                    _path = "/cmd/devices/search/status";
                    break;
                case VCXCommand.COMMAND_BREAK:
                    _path = "/cmd/break";
                    break;
                case VCXCommand.COMMAND_SWITCH:
                    _path = "/cmd/switch";
                    break;
                case VCXCommand.COMMAND_RESTART:
                    _path = "/cmd/restart";
                    break;
                case VCXCommand.COMMAND_GET_DEVICES:
                    _path = "/cmd/devices";
                    break;
                case VCXCommand.COMMAND_EVENTLOG_DETAILS:
                    _path = "/cmd/eventlog";
                    break;
                case VCXCommand.GET_VERSION:
                    _path = "/read/version";
                    break;
                default:
                    break;
            }

            // Runs after path selection, so the MAC covers exactly the path that is sent.
            _path = AppendMacToCommand(_path);
        }

        /// <summary>
        /// Used for retrieve commands with a numeric argument in the path. The number is decimal
        /// except for GET_USER_IDENTIFIER.
        /// </summary>
        public VCXCommandFrame(VCXAuthentication auth, VCXCommand command, uint parameter)
        {
            _auth = auth;
            _command = command;
            _commandDirection = VCXCommandDirection.RETRIEVE;

            switch (_command)
            {
                case VCXCommand.PREPARE_CREDENTIAL:
                    // The parameter is formatted in decimal, so 5 gives "/read/user/5".
                    _path = string.Format("/read/user/{0}", parameter);
                    break;
                case VCXCommand.GET_CREDENTIAL:
                    _path = string.Format("/read/user/data/{0}", parameter);
                    break;
                case VCXCommand.GET_EVENTLOG_ENTRIES:
                    _path = string.Format("/read/eventlog/{0}", parameter);
                    break;
                case VCXCommand.GET_CREDENTIAL_PREPARATION_STATUS:
                    _path = string.Format("/read/user/status/{0}", parameter);
                    break;
                case VCXCommand.GET_USER_IDENTIFIER:
                    // The format {0:x} gives lowercase hexadecimal without padding, so 255 gives
                    // "/cmd/getuid/ff".
                    _path = string.Format("/cmd/getuid/{0:x}", parameter);
                    break;
                default:
                    break;
            }
            _path = AppendMacToCommand(_path);
        }

        /// <summary>
        /// Only SET_CREDENTIAL is handled here. For any other command, the direction keeps the
        /// enum's default value and the payload is not stored.
        /// </summary>
        public VCXCommandFrame(VCXAuthentication auth, VCXCommand command, uint parameter, byte[] payload)
        {
            _auth = auth;
            _command = command;

            if (_command == VCXCommand.SET_CREDENTIAL)
            {
                _path = string.Format("/write/user/{0}", parameter); 
                // STORE is set together with the payload, so it applies only on this branch.
                _commandDirection = VCXCommandDirection.STORE;
                _payload = payload;
            } 
            _path = AppendMacToCommand(_path);
        }

        /// <summary>
        /// Direction and payload are set before the switch, so every command given to this overload
        /// is a STORE, whether or not it is listed.
        /// </summary>
        public VCXCommandFrame(VCXAuthentication auth, VCXCommand command, byte[] payload)
        {
            _auth = auth;
            _command = command;
            _payload = payload;
            _commandDirection = VCXCommandDirection.STORE;


            switch (_command)
            {
                // Unlike the numeric overload, this form writes the credential without a user
                // number in the path.
                case VCXCommand.SET_CREDENTIAL:
                    _path = "/write/user";
                    break;
                case VCXCommand.SET_BLACKLIST:
                    _path = "/write/blacklist";
                    break;
                case VCXCommand.SET_SCHEDULES:
                    _path = "/write/schedules";
                    break;
                case VCXCommand.SET_PARAMETERS:
                    _path = "/write/params";
                    break;
                case VCXCommand.SET_CONFIGURATION:
                    _path = "/write/config/data";
                    break;
                case VCXCommand.SEND_FIRMWARE:
                    _path = "/write/firmware";
                    break;
                default:
                    break;
            }

            _path = AppendMacToCommand(_path);
        }

        /// <summary>
        /// Used for commands with a string argument. The string is concatenated as is, without
        /// escaping, and the direction is RETRIEVE even for SET_TIME.
        /// </summary>
        public VCXCommandFrame(VCXAuthentication auth, VCXCommand command, string parameter)
        {
            _auth = auth;
            _command = command;
            _commandDirection = VCXCommandDirection.RETRIEVE;

            switch (_command)
            {
                case VCXCommand.COMMAND_AUTHENTICATE_EXTERNAL:
                    _path = "/cmd/auth/ext/" + parameter;
                    break;
                case VCXCommand.COMMAND_AUTHENTICATE_INTERNAL:
                    _path = "/cmd/auth/int/" + parameter;
                    break;
                case VCXCommand.SET_TIME:
                    _path = "/write/time/" + parameter;
                    break;
                case VCXCommand.COMMAND_API_PLAIN:
                // Both API commands share one path. The command value still differs, and the
                // response factory uses it to choose a binary or JSON reader.
                case VCXCommand.COMMAND_API_BINARY:
                    _path = "/cmd/api/" + parameter;
                    break;
                default:
                    break;
            }

            _path = AppendMacToCommand(_path);
        }

        public VCXCommand Command
        {
            get { return _command; }
        }

        public VCXCommandDirection CommandDirection
        {
            get { return _commandDirection; }
        }

        public string Path
        {
            get { return _path; }
        }

        /// <summary>
        /// Null for frames built by the retrieve overloads, and for the numeric-payload overload
        /// with any command other than SET_CREDENTIAL.
        /// </summary>
        public byte[] Payload
        {
            get { return _payload; }
        }

        public bool ShowProgress
        {
            get { return _showProgress; }
        }
    }
}
