using System;
using System.Linq;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessPoint : NamedEntityBase
    {
        public bool AcceptTrueAPBWhenDoorRemainOpen { get; set; }

        public AccessController AccessController { get; set; }

        public string AccessControllerName => AccessController?.Name;

        public int? AccessControllerID { get; set; }

        public byte AccessDirection { get; set; }

        public bool AccessGrantedRequiresDoorOpening { get; set; }

        public int? AccompanimentTime { get; set; }

        public AlarmZone AlarmZone { get; set; }

        public int? AlarmZoneID { get; set; }

        public Schedule AuthenticationPolicySchedule { get; set; }

        public int? AuthenticationPolicyScheduleId { get; set; }

        public byte AuthorizationMode { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]

        public string AuthorizationModeDisplayName { get; set; }

        public bool AutomaticallyRegisterTimeAttendanceLoginUponPhysicalAccess { get; set; }

        public int BuzzerSignalizationPriority { get; set; }

        public bool CancelDoorOpenTooLongSignalisationAfterAccessGranted { get; set; }

        public bool CancelForcedEntrySignalisationAfterAccessGranted { get; set; }

        public int CardInserted { get; set; }

        public byte CardInsertedCommandType { get; set; }

        public AccessPointLoggingOptions CardInsertedLoggingOptions { get; set; }

        public int CardRemoved { get; set; }

        public byte CardRemovedCommandType { get; set; }

        public AccessPointLoggingOptions CardRemovedLoggingOptions { get; set; }

        public int? CredentialDataInputWithCardHolderID { get; set; }

        public string CredentialDataInputWithCardHolderName { get; set; }

        /// <summary>
        /// A new access point with the values an access point takes when nothing else gives them.
        /// </summary>
        public static AccessPoint Default
        {
            get { return new AccessPoint(); }
        }

        public AuthenticationPolicy DefaultAuthenticationPolicy { get; set; }

        public int? DefaultAuthenticationPolicyId { get; set; }

        public TimeAttendanceMode DefaultTimeAttendanceMode { get; set; }

        public int? DefaultTimeAttendanceModeId { get; set; }

        public bool DenyOnRandomCheck { get; set; }

        public int DoubleUseOfCredential { get; set; }

        public AccessPointLoggingOptions DoubleUseOfCredentialLoggingOptions { get; set; }

        public byte DoubleUserOfCredentialCommandType { get; set; }

        public static AccessPoint Empty => new AccessPoint();

        public AccessZone EntryTo { get; set; }

        public int? EntryToID { get; set; }

        public AccessZone ExitFrom { get; set; }

        public int? ExitFromID { get; set; }

        public byte ExtendedCardReadCommandType { get; set; }

        public AccessPointLoggingOptions ExtendedCardReadLoggingOptions { get; set; }

        public int ExtendendCardRead { get; set; }

        public int? FailedAttemptsTime { get; set; }

        /// <summary>
        /// The failed-attempts time's name in its value list, as the lists show it (set by the presenter that lists the point).
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string FailedAttemptsTimeDisplayText { get; set; }

        public AccessZone InternalFor { get; set; }

        public int? InternalForID { get; set; }

        public int? KeypadShortcut { get; set; } = 0;

        public string LcdMessage { get; set; }

        public int? LockoutRelinquishTime { get; set; }

        public int MaxFailedAttempts { get; set; }

        public bool OccupancyCountAdjust { get; set; }

        public bool OccupancyLowerLimitEnforced { get; set; }

        public bool OccupancyUpperLimitEnforced { get; set; }

        /// <summary>
        /// The property names a validation result names.
        /// </summary>
        public static class PropertyNames
        {
            public const string TwoUsers = nameof(AccessPoint.TwoUsers);
        }

        public bool PublicZone { get; set; }

        public int ShortCardRead { get; set; }

        public byte ShortCardReadCommandType { get; set; }

        public AccessPointLoggingOptions ShortCardReadLoggingOptions { get; set; }

        public byte State { get; set; }

        /// <summary>
        /// The values of State.
        /// </summary>
        public static class StateEnum
        {
            public const byte DeletedByAnotherUser = 4;
        }

        public byte? ThreadLevel { get; set; }

        public Schedule TimeAttendanceSchedule { get; set; }

        public int? TimeAttendanceScheduleId { get; set; }

        public byte TimeForApproval { get; set; }

        public byte TimeForRefusal { get; set; }

        public bool TwoUsers { get; set; }

        private string _userFriendlyName;

        /// <summary>
        /// The name the look-ups show: the one set, else the point's name.
        /// </summary>
        public string UserFriendlyName { get => string.IsNullOrEmpty(_userFriendlyName) ? Name : _userFriendlyName; set => _userFriendlyName = value; }

        public int? VerificationTime { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AccessPoint Clone()
        {
            return CloneEntity<AccessPoint>();
        }

        /// <summary>
        /// The perimeter zone the point lets people into.
        /// </summary>
        public int? EntryToPerimeterZoneID { get; set; }

        /// <summary>
        /// The perimeter zone the point lets people out of.
        /// </summary>
        public int? ExitFromPerimeterZoneID { get; set; }

        /// <summary>
        /// The perimeter zone the point lies inside.
        /// </summary>
        public int? InternalForPerimeterZoneID { get; set; }

        /// <summary>
        /// The function codes that arm or disarm the point's alarm zone (toggle, arm, disarm and
        /// the auto-arming delay request).
        /// </summary>
        public static readonly int[] AlarmZoneArmingFunctionCodes = { 102, 103, 104, 106 };

        /// <summary>
        /// True when a card read with this function arms or disarms an alarm zone.
        /// </summary>
        public bool IsAlarmZoneArmingFunction(int functionCode)
        {
            return AlarmZoneArmingFunctionCodes.Contains(functionCode);
        }
    }
}
