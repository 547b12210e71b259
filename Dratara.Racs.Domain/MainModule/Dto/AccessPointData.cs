/*
 * Describes an access point whose controller, alarm zone, schedules, policies and zones are given
 * by name. Five card situations (inserted, removed, double use, extended read, short read) each
 * get a name string, a CommandType and logging options. Its assignment collections use the
 * WithParameter types the mappers' access-point overloads accept.
 */
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AccessPointData : IObjectWithAssignedWithParameterObjects
    {
        public string AccessControllerName { get; set; }

        public string AlarmZoneName { get; set; }

        /// <summary>
        /// Doors and credential inputs are linked by name alone, with no per-link flags or function
        /// code.
        /// </summary>
        public ICollection<string> AssignedAccessDoors { get; set; }

        public ICollection<string> AssignedCredentialDataInputs { get; set; }

        public string AuthenticationPolicyScheduleName { get; set; }

        /// <summary>
        /// A raw byte; this class defines no named values for it and checks no range.
        /// </summary>
        public byte AuthorizationMode { get; set; }

        public string CardInserted { get; set; }

        public CommandType CardInsertedCommandType { get; set; }

        /// <summary>
        /// Logging options are objects left null until set, so an unconfigured situation has none
        /// here.
        /// </summary>
        public AccessPointLoggingOptionsData CardInsertedLoggingOptions { get; set; }

        public string CardRemoved { get; set; }

        public CommandType CardRemovedCommandType { get; set; }

        public AccessPointLoggingOptionsData CardRemovedLoggingOptions { get; set; }

        /// <summary>
        /// What a card read (or insertion, removal, double use) does at the access point; a control
        /// command's logging options apply.
        /// </summary>
        public enum CommandType : byte
        {
            /// <summary>
            /// The only member, with value 0; since an unset byte enum is also 0, every CommandType
            /// property here reads ControlCommand whether or not it was assigned.
            /// </summary>
            ControlCommand,
        }

        public ICollection<AssignedControlCommandWithParameterData> ControlCommands { get; set; }

        public string CredentialDataInputWithCardHolderName { get; set; }

        public string DefaultAuthenticationPolicyName { get; set; }

        public string DefaultTimeAttendanceModeCode { get; set; }

        public string DoubleUseOfCredential { get; set; }

        public AccessPointLoggingOptionsData DoubleUseOfCredentialLoggingOptions { get; set; }

        public CommandType DoubleUserOfCredentialCommandType { get; set; }

        public string EntryToName { get; set; }

        public string ExitFromName { get; set; }

        public CommandType ExtendedCardReadCommandType { get; set; }

        public AccessPointLoggingOptionsData ExtendedCardReadLoggingOptions { get; set; }

        public string ExtendendCardRead { get; set; }

        public ICollection<AssignedFunctionKeyWithParameterData> FunctionKeys { get; set; }

        public ICollection<AssignedInputWithParameterData> Inputs { get; set; }

        public string InternalForName { get; set; }

        public string Name { get; set; }

        public ICollection<AssignedOutputWithParameterData> Outputs { get; set; }

        public string ShortCardRead { get; set; }

        public CommandType ShortCardReadCommandType { get; set; }

        public AccessPointLoggingOptionsData ShortCardReadLoggingOptions { get; set; }

        public string TimeAttendanceScheduleName { get; set; }

        /// <summary>
        /// TimeForApproval and TimeForRefusal are bytes, so 0 to 255; this class fixes no unit.
        /// </summary>
        public byte TimeForApproval { get; set; }

        public byte TimeForRefusal { get; set; }
    }
}
