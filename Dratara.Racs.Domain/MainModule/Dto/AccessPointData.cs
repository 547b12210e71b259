using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AccessPointData
    {
        public string AccessControllerName { get; set; }

        public string AlarmZoneName { get; set; }

        public ICollection<string> AssignedAccessDoors { get; set; }

        public ICollection<string> AssignedCredentialDataInputs { get; set; }

        public string AuthenticationPolicyScheduleName { get; set; }

        public object AuthorizationMode { get; set; }

        public string CardInserted { get; set; }

        public object CardInsertedCommandType { get; set; }

        public object CardInsertedLoggingOptions { get; set; }

        public string CardRemoved { get; set; }

        public object CardRemovedCommandType { get; set; }

        public object CardRemovedLoggingOptions { get; set; }

        public static object CommandType { get; set; }

        public ICollection<ControlCommand> ControlCommands { get; set; }

        public string CredentialDataInputWithCardHolderName { get; set; }

        public string DefaultAuthenticationPolicyName { get; set; }

        public string DefaultTimeAttendanceModeCode { get; set; }

        public string DoubleUseOfCredential { get; set; }

        public object DoubleUseOfCredentialLoggingOptions { get; set; }

        public object DoubleUserOfCredentialCommandType { get; set; }

        public string EntryToName { get; set; }

        public string ExitFromName { get; set; }

        public object ExtendedCardReadCommandType { get; set; }

        public object ExtendedCardReadLoggingOptions { get; set; }

        public string ExtendendCardRead { get; set; }

        public ICollection<FunctionKey> FunctionKeys { get; set; }

        public ICollection<Input> Inputs { get; set; }

        public string InternalForName { get; set; }

        public string Name { get; set; }

        public ICollection<Output> Outputs { get; set; }

        public string ShortCardRead { get; set; }

        public object ShortCardReadCommandType { get; set; }

        public object ShortCardReadLoggingOptions { get; set; }

        public string TimeAttendanceScheduleName { get; set; }

        public object TimeForApproval { get; set; }

        public object TimeForRefusal { get; set; }
    }
}
