/*
 * Decodes one binary event log record into typed, read-only values. The constructor reads a fixed
 * little-endian layout: a 4-byte timestamp, a 2-byte door, the event id, a detail byte whose
 * meaning depends on that id, a skipped byte, the source, the source info, another skipped byte,
 * and a 4-byte credential id, 16 bytes in all. Only the detail field that matches the event id is
 * set, and the others keep their zero defaults. The nested enums give names to the byte values
 * stored in these fields.
 */
using System;
using System.IO;

namespace Dratara.Infrastructure.Communication.VCX.Communication.Objects.EventLog
{
    public class VCXEventLogEntry
    {
        #region Public Member Variabales

        /// <summary>
        /// Clock time in UTC with DateTimeKind.Unspecified, since it is taken from a zero-offset
        /// DateTimeOffset.
        /// </summary>
        public DateTime Timestamp => _timestamp;

        public int AccessDoor => _accessDoor;

        public VCXEventLogEventId EventId => _eventId;

        /// <summary>
        /// Meaningful only when EventId is EVN_SYSTEM_EVENT; for any other id it stays
        /// SYSEVN_UNDEFINED.
        /// </summary>
        public VCXEventLogSystemEvent EventInfo => _sytemEvent;

        /// <summary>
        /// Meaningful only for EVN_INTERNAL_ERROR; otherwise it stays INTERR_UNDEFINED.
        /// </summary>
        public VCXEventLogInternalError InternalError => _internalError;

        /// <summary>
        /// Meaningful only for EVN_ACCESS_DENIED. Otherwise it holds 0, which matches no named
        /// member, because the denied codes start at 0b1000_0000.
        /// </summary>
        public VCXEventLogAccessDenied AccessDenied => _accessDenied;

        /// <summary>
        /// Meaningful only for EVN_ACCESS_GRANTED; otherwise it stays ACCEVN_UNDEFINED.
        /// </summary>
        public VCXEventLogAccessGranted AccessGranted => _accessGranted;

        public VCXEventLogEventSource EventSource => _eventSource;

        public VCXEventLogEventSourceType SourceType => _sourceType;

        /// <summary>
        /// Unsigned 32-bit value copied unchanged from the last four bytes of the record.
        /// </summary>
        public uint CredentialId => _credentialId;

        public int SourceIndex => _sourceIndex;

        /// <summary>
        /// Matched against the detail byte. A byte with no listed value still converts, but to an
        /// unnamed enum value.
        /// </summary>
        public enum VCXEventLogSystemEvent
        {
            SYSEVN_UNDEFINED = 0b0000_0000,
            SYSEVN_SYSTEM_RESTART = 0b0000_0001,
            SYSEVN_SYSTEM_CONFIGURED = 0b0000_0010,
            SYSEVN_RTC_VALUE_CHANGED = 0b1000_0000,
            SYSEVN_DOOR_CLOSED = 0b1000_0011,
            SYSEVN_ENTRY_IN_OFFICE_MODE = 0b1000_0100,
            SYSEVN_BLOCK_FLAG_ON = 0b1000_0101,
            SYSEVN_BLOCK_FLAG_OFF = 0b1000_0110,
            SYSEVN_ALARM_DOOR_FORCED = 0b1000_0111,
            SYSEVN_ALARM_DOOR_OPEN_TOO_LONG = 0b1000_1000,
            SYSEVN_ALARM_FAILED_ATTEMPTS = 0b1001_0000,
            SYSEVN_ALARM_LAZ_ATTEMPTED_TO_LEAVE_EMPTY_ZONE = 0b1001_0001,
            SYSEVN_ALARM_LAZ_EXCEEDED_MAX_VALUE = 0b1001_0010,
            SYSEVN_SYSTEM_FULLY_RECONFIGURED = 0b1001_0011,
            SYSEVN_INPUT_ACTIVATED = 0b1001_0100,
            SYSEVN_USER_DEFINED_INPUT_ACTIVATED = 0b1001_0101,
            SYSEVN_USER_DEFINED_INPUT_DEACTIVATED = 0b1001_0110,
            SYSEVN_BUS_COMMUNICATION_LOST = 0b1001_0111,
            SYSEVN_BUS_COMMUNICATION_LOST_CONFLICT = 0b1001_1000,
            SYSEVN_BUS_COMMUNICATION_LOST_DIFFERENT = 0b1001_1001,
            SYSEVN_BUS_COMMUNICATION_RESTORED = 0b1001_1010,
            SYSEVN_BUS_COMMUNICATION_RESTORED_RE = 0b1001_1011,
            SYSEVN_PROPRIETARY_BLOCKING_MODE = 0b1001_1100,
            SYSEVN_PROPRIETARY_END_BLOCKING_MODE = 0b1001_1101,
            SYSEVN_CARD_UPDATED_SUCCESSFULLY = 0b1001_1110,
            SYSEVN_EMERGENCY_MODE_ACTIVATED = 0b1001_1111,
            SYSEVN_EMERGENCY_MODE_DEACTIVATED = 0b1010_0000
        }


        public enum VCXEventLogInternalError
        {
            INTERR_UNDEFINED = 0b0000_0000,
            INTERR_WATCHDOG = 0b0000_0001,
            INTERR_RTC_INTEGRITY = 0b0000_0010,
            INTERR_READER_INITIALIZATION = 0b0000_0011,
            INTERR_READER_CONFIGURATION = 0b0000_0100,
            INTERR_BLACKLIST = 0b0000_0101,
            INTERR_CARD_UPDATE_WRONG_TYPE = 0b0000_0111,
            INTERR_CARD_UPDATE_WRONG_FORMAT = 0b0000_0111,
            INTERR_CARD_UPDATE_WRITE = 0b0000_1001
        }


        /// <summary>
        /// EVN_BLACKLISTED_CREDENTIAL_DETECTED has no case in the Deserialize switch, so records
        /// with that id leave every detail field at its default.
        /// </summary>
        public enum VCXEventLogEventId
        {
            EVN_SYSTEM_EVENT = 0b0000_0100,
            EVN_INTERNAL_ERROR = 0b0000_0101,
            EVN_BLACKLISTED_CREDENTIAL_DETECTED = 0b0000_1000,
            EVN_ACCESS_GRANTED = 0b0000_1010,
            EVN_ACCESS_DENIED = 0b0000_1011
        }

        /// <summary>
        /// Taken directly from the source byte: values 0 to 11 are terminals numbered one higher,
        /// and 12 to 16 are the remaining sources.
        /// </summary>
        public enum VCXEventLogEventSource
        {
            TERMINAL_1 = 0,
            TERMINAL_2 = 1,
            TERMINAL_3 = 2,
            TERMINAL_4 = 3,
            TERMINAL_5 = 4,
            TERMINAL_6 = 5,
            TERMINAL_7 = 6,
            TERMINAL_8 = 7,
            TERMINAL_9 = 8,
            TERMINAL_10 = 9,
            TERMINAL_11 = 10,
            TERMINAL_12 = 11,
            FUNCTION_KEY_MODULE = 12,
            EXPANDER_1 = 13,
            EXPANDER_2 = 14,
            EXPANDER_3 = 15,
            INTERNAL_INPUTS = 16
        }

        /// <summary>
        /// Taken from the high four bits of the source info byte.
        /// </summary>
        public enum VCXEventLogEventSourceType
        {
            INPUT = 0,
            FUNCTION_KEY = 1,
            FUNCTION_KEY_LONG_PRESS = 2
        }


        public enum VCXEventLogAccessGranted
        {
            ACCEVN_UNDEFINED = 0b0000_0000,
            ACCEVN_GRANTED = 0b0000_0001,
            ACCEVN_GRANTED_DEFAULT_TIME = 0b0000_0010,
            ACCEVN_GRANTED_EXTENDED_TIME = 0b0000_0011,
            ACCEVN_GRANTED_TOGGLE_UNLOCK = 0b0000_0100,
            ACCEVN_GRANTED_TOGGLE_LOCK = 0b0000_0101
        }

        public enum VCXEventLogAccessDenied
        {
            ACCEVN_DENIED = 0b1000_0000,
            ACCEVN_DENIED_BLACKLIST = 0b1000_0010,
            ACCEVN_DENIED_VALIDITY = 0b1000_0011,
            ACCEVN_DENIED_APB_VIOLATION = 0b1001_0000,
            ACCEVN_DENIED_BLOCKED = 0b1001_0001,
            ACCEVN_DENIED_PIN_INCORRECT = 0b1001_0010,
            ACCEVN_DENIED_ALARM_ZONE_VIOLATION = 0b1001_0011,
            ACCEVN_DENIED_ATTENDANCE_VIOLATION = 0b1001_0100,
            ACCEVN_DENIED_INTERLOCKING_VIOLATION = 0b1001_0101
        }

        #endregion

        /// <summary>
        /// The array must hold at least 16 bytes, or BinaryReader throws EndOfStreamException; any
        /// bytes beyond 16 are ignored.
        /// </summary>
        public VCXEventLogEntry(byte[] bytes)
        {
            Deserialize(bytes);
        }

        #region Private Member Variables

        private DateTime _timestamp;
        private int _accessDoor;
        private VCXEventLogEventId _eventId;
        private VCXEventLogSystemEvent _sytemEvent;
        private VCXEventLogInternalError _internalError;
        private VCXEventLogAccessDenied _accessDenied;
        private VCXEventLogAccessGranted _accessGranted;

        private VCXEventLogEventSource _eventSource;
        private VCXEventLogEventSourceType _sourceType;
        private uint _credentialId;
        private int _sourceIndex;

        #endregion

        #region Private Methods

        private void Deserialize(byte[] bytes)
        {
            using (var memoryStream = new MemoryStream(bytes))
            {
                using (var binaryReader = new BinaryReader(memoryStream))
                {
                    // BinaryReader reads multi-byte values little-endian, so the bytes 80 51 01 00
                    // give 86400.
                    var timestamp = binaryReader.ReadUInt32();
                    var accessDoor = binaryReader.ReadUInt16();
                    var eventId = binaryReader.ReadByte();
                    var additionalInfo = binaryReader.ReadByte();

                    // This byte is read and discarded to keep the following fields aligned.
                    binaryReader.ReadByte();


                    var eventSource = binaryReader.ReadByte();
                    var sourceInfo = binaryReader.ReadByte();

                    binaryReader.ReadByte();

                    var credentialId = binaryReader.ReadUInt32();

                    // Treats the value as Unix seconds, so 86400 becomes 1970-01-02 00:00:00.
                    _timestamp = DateTimeOffset.FromUnixTimeSeconds(timestamp).DateTime;
                    _accessDoor = accessDoor;
                    _eventId = (VCXEventLogEventId)eventId;

                    // Event ids without a case leave all four detail fields at their zero
                    // defaults.
                    switch (_eventId)
                    {
                        case VCXEventLogEventId.EVN_SYSTEM_EVENT:
                        {
                            _sytemEvent = (VCXEventLogSystemEvent)additionalInfo;
                            break;
                        }

                        case VCXEventLogEventId.EVN_INTERNAL_ERROR:
                        {
                            _internalError = (VCXEventLogInternalError)additionalInfo;
                            break;
                        }

                        case VCXEventLogEventId.EVN_ACCESS_GRANTED:
                        {
                            _accessGranted = (VCXEventLogAccessGranted)additionalInfo;
                            break;
                        }

                        case VCXEventLogEventId.EVN_ACCESS_DENIED:
                        {
                            _accessDenied = (VCXEventLogAccessDenied)additionalInfo;
                            break;
                        }
                    }

                    _eventSource = (VCXEventLogEventSource)eventSource;
                    // Because sourceInfo is a byte, the shift leaves only 0 to 15 and the mask has
                    // no effect. For 0x21 this gives 2, FUNCTION_KEY_LONG_PRESS.
                    _sourceType = (VCXEventLogEventSourceType)((sourceInfo >> 4) & 0xff);
                    // The mask keeps all eight bits, so the high four bits are included as well:
                    // 0x21 gives 33.
                    _sourceIndex = sourceInfo & 0xffff;

                    _credentialId = credentialId;
                }
            }
        }

        #endregion

        #region Public Methods

        public override string ToString()
        {
            // Enum.GetName returns null for an unnamed event id, which shows as an empty string in
            // the result.
            return $"Time: {_timestamp} Door: {_accessDoor} eventId: {Enum.GetName(typeof(VCXEventLogEventId), _eventId)}" ;
        }

        #endregion
    }
}
