using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace SeldeVia.ConfigurationQuery {
    /// <summary>
    /// Access control settings/profiles for identification points (readers) in the Seldevia
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="AccessPointData", Namespace="http://schemas.datacontract.org/2004/07/Dratara.Racs.Domain.MainModule.Dto", IsReference=true)]
    [SerializableAttribute()]
    public class AccessPointData: BaseData {
        /// <summary>
        /// The controller on which the reader (AccessPoint) is installed
        /// </summary>
        [OptionalFieldAttribute()]
        private System.Nullable<int> AccessControllerIDField;
        /// <summary>
        /// Direction of access
        /// </summary>
        [OptionalFieldAttribute()]
        private byte AccessDirectionField;
        /// <summary>
        /// Opening the door upon access authorization
        /// </summary>
        [OptionalFieldAttribute()]
        private bool AccessGrantedRequiresDoorOpeningField;
        /// <summary>
        /// Companionship time
        /// </summary>
        [OptionalFieldAttribute()]
        private System.Nullable<int> AccompanimentTimeField;
        /// <summary>
        /// The zone of the alarm to which the reader (AccessPoint) belongs
        /// </summary>
        [OptionalFieldAttribute()]
        private System.Nullable<int> AlarmZoneIDField;
        /// <summary>
        /// Authentication policies schedule
        /// </summary>
        [OptionalFieldAttribute()]
        private System.Nullable<int> AuthenticationPolicyScheduleIdField;
        /// <summary>
        /// Option for online validation of access
        /// </summary>
        [OptionalFieldAttribute()]
        private byte AuthorizationModeField;
        /// <summary>
        /// If access is granted, attendance should automatically be recorded
        /// </summary>
        [OptionalFieldAttribute()]
        private bool AutomaticallyRegisterTimeAttendanceLoginUponPhysicalAccessField;
        /// <summary>
        /// Cancellation of warnings about an open door too long when the access is granted
        /// </summary>
        [OptionalFieldAttribute()]
        private bool CancelDoorOpenTooLongSignalisationAfterAccessGrantedField;
        /// <summary>
        /// Cancel the alarm for violation of the premises when the access is granted
        /// </summary>
        [OptionalFieldAttribute()]
        private bool CancelForcedEntrySignalisationAfterAccessGrantedField;
        /// <summary>
        /// Identification action when the insert access card
        /// </summary>
        [OptionalFieldAttribute()]
        private byte CardInsertedCommandTypeField;
        /// <summary>
        /// Event recording parameters for inserting the access card
        /// </summary>
        [OptionalFieldAttribute()]
        private AccessPointLoggingOptionsData CardInsertedLoggingOptionsField;
        /// <summary>
        /// Identifying information for inserting an access card (including source bits)
        /// </summary>
        [OptionalFieldAttribute()]
        private int CardInsertedValueField;
        /// <summary>
        /// Identification of the removal of the access card
        /// </summary>
        [OptionalFieldAttribute()]
        private byte CardRemovedCommandTypeField;
        /// <summary>
        /// Event recording parameters for removing an access card
        /// </summary>
        [OptionalFieldAttribute()]
        private AccessPointLoggingOptionsData CardRemovedLoggingOptionsField;
        /// <summary>
        /// Identifying information when the access card is removed (including source bits)
        /// </summary>
        [OptionalFieldAttribute()]
        private int CardRemovedValueField;
        /// <summary>
        /// Credential data input together with the card holder
        /// </summary>
        [OptionalFieldAttribute()]
        private System.Nullable<int> CredentialDataInputWithCardHolderIDField;
        /// <summary>
        /// AccessPoint authentication policy after each restart of the system
        /// </summary>
        [OptionalFieldAttribute()]
        private System.Nullable<int> DefaultAuthenticationPolicyIdField;
        /// <summary>
        /// The time attendance mode of the device (valid when recording attendance is turned on)
        /// </summary>
        [OptionalFieldAttribute()]
        private System.Nullable<int> DefaultTimeAttendanceModeIdField;
        /// <summary>
        /// Event recording parameters when repeatedly reading identity card data
        /// </summary>
        [OptionalFieldAttribute()]
        private AccessPointLoggingOptionsData DoubleUseOfCredentialLoggingOptionsField;
        /// <summary>
        /// Identification information when the card reader source bits are read repeatedly
        /// </summary>
        [OptionalFieldAttribute()]
        private int DoubleUseOfCredentialValueField;
        /// <summary>
        /// Detection of repeated reading of identity card data
        /// </summary>
        [OptionalFieldAttribute()]
        private byte DoubleUserOfCredentialCommandTypeField;
        /// <summary>
        /// Zone input
        /// </summary>
        [OptionalFieldAttribute()]
        private System.Nullable<int> EntryToIDField;
        /// <summary>
        /// A zone whose exit is controlled by a reader
        /// </summary>
        [OptionalFieldAttribute()]
        private System.Nullable<int> ExitFromIDField;
        /// <summary>
        /// The type of the extended card read command
        /// </summary>
        [OptionalFieldAttribute()]
        private byte ExtendedCardReadCommandTypeField;
        /// <summary>
        /// Logging parameters for extended card read command
        /// </summary>
        [OptionalFieldAttribute()]
        private AccessPointLoggingOptionsData ExtendedCardReadLoggingOptionsField;
        /// <summary>
        /// Extended card read command identification information
        /// </summary>
        [OptionalFieldAttribute()]
        private int ExtendendCardReadValueField;
        /// <summary>
        /// Failed attempts time
        /// </summary>
        [OptionalFieldAttribute()]
        private System.Nullable<int> FailedAttemptsTimeField;
        /// <summary>
        /// Zone the reader is internal to
        /// </summary>
        [OptionalFieldAttribute()]
        private System.Nullable<int> InternalForIDField;
        /// <summary>
        /// a keypad shortcut key
        /// </summary>
        [OptionalFieldAttribute()]
        private short KeypadShortcutField;
        /// <summary>
        /// Message to the LCD display when access is granted
        /// </summary>
        [OptionalFieldAttribute()]
        private string LcdMessageField;
        /// <summary>
        /// Lockout relinquish time
        /// </summary>
        [OptionalFieldAttribute()]
        private System.Nullable<int> LockoutRelinquishTimeField;
        /// <summary>
        /// Number of allowed failed access attempts
        /// </summary>
        [OptionalFieldAttribute()]
        private System.Nullable<int> MaxFailedAttemptsField;
        /// <summary>
        /// Correct the number of persons in the zone (for illegal access)
        /// </summary>
        [OptionalFieldAttribute()]
        private System.Nullable<bool> OccupancyCountAdjustField;
        /// <summary>
        /// Verification of the presence of a card holder in the zone
        /// </summary>
        [OptionalFieldAttribute()]
        private System.Nullable<bool> OccupancyLowerLimitEnforcedField;
        /// <summary>
        /// Checking access to the loaded zone
        /// </summary>
        [OptionalFieldAttribute()]
        private System.Nullable<bool> OccupancyUpperLimitEnforcedField;
        /// <summary>
        /// Public zone flag
        /// </summary>
        [OptionalFieldAttribute()]
        private bool PublicZoneField;
        /// <summary>
        /// Command type for short card read
        /// </summary>
        [OptionalFieldAttribute()]
        private byte ShortCardReadCommandTypeField;
        /// <summary>
        /// Logging settings for Short Card Read
        /// </summary>
        [OptionalFieldAttribute()]
        private AccessPointLoggingOptionsData ShortCardReadLoggingOptionsField;
        /// <summary>
        /// Short Card Read Identification Information
        /// </summary>
        [OptionalFieldAttribute()]
        private int ShortCardReadValueField;
        /// <summary>
        /// Threat level
        /// </summary>
        [OptionalFieldAttribute()]
        private System.Nullable<byte> ThreadLevelField;
        /// <summary>
        /// Time-record schedule
        /// </summary>
        [OptionalFieldAttribute()]
        private System.Nullable<int> TimeAttendanceScheduleIdField;
        /// <summary>
        /// Maximum time to wait for online approval
        /// </summary>
        [OptionalFieldAttribute()]
        private byte TimeForApprovalField;
        /// <summary>
        /// Maximum time to wait for online refusal
        /// </summary>
        [OptionalFieldAttribute()]
        private byte TimeForRefusalField;
        /// <summary>
        /// Two-user access
        /// </summary>
        [OptionalFieldAttribute()]
        private bool TwoUsersField;
        /// <summary>
        /// The time between scanning the card and trying to enter a PIN code (If this time is exceeded, access can not be granted)
        /// </summary>
        [OptionalFieldAttribute()]
        private System.Nullable<int> VerificationTimeField;

        /// <summary>
        /// The controller on which the reader (AccessPoint) is installed
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> AccessControllerID {
            get {
                return this.AccessControllerIDField;
            }
            set {
                if ((this.AccessControllerIDField.Equals(value) != true)) {
                    this.AccessControllerIDField = value;
                    this.RaisePropertyChanged("AccessControllerID");
                }
            }
        }

        /// <summary>
        /// Direction of access
        /// </summary>
        [DataMemberAttribute()]
        public byte AccessDirection {
            get {
                return this.AccessDirectionField;
            }
            set {
                if ((this.AccessDirectionField.Equals(value) != true)) {
                    this.AccessDirectionField = value;
                    this.RaisePropertyChanged("AccessDirection");
                }
            }
        }

        /// <summary>
        /// Opening the door upon access authorization
        /// </summary>
        [DataMemberAttribute()]
        public bool AccessGrantedRequiresDoorOpening {
            get {
                return this.AccessGrantedRequiresDoorOpeningField;
            }
            set {
                if ((this.AccessGrantedRequiresDoorOpeningField.Equals(value) != true)) {
                    this.AccessGrantedRequiresDoorOpeningField = value;
                    this.RaisePropertyChanged("AccessGrantedRequiresDoorOpening");
                }
            }
        }

        /// <summary>
        /// Companionship time
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> AccompanimentTime {
            get {
                return this.AccompanimentTimeField;
            }
            set {
                if ((this.AccompanimentTimeField.Equals(value) != true)) {
                    this.AccompanimentTimeField = value;
                    this.RaisePropertyChanged("AccompanimentTime");
                }
            }
        }

        /// <summary>
        /// The zone of the alarm to which the reader (AccessPoint) belongs
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> AlarmZoneID {
            get {
                return this.AlarmZoneIDField;
            }
            set {
                if ((this.AlarmZoneIDField.Equals(value) != true)) {
                    this.AlarmZoneIDField = value;
                    this.RaisePropertyChanged("AlarmZoneID");
                }
            }
        }

        /// <summary>
        /// Authentication policies schedule
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> AuthenticationPolicyScheduleId {
            get {
                return this.AuthenticationPolicyScheduleIdField;
            }
            set {
                if ((this.AuthenticationPolicyScheduleIdField.Equals(value) != true)) {
                    this.AuthenticationPolicyScheduleIdField = value;
                    this.RaisePropertyChanged("AuthenticationPolicyScheduleId");
                }
            }
        }

        /// <summary>
        /// Option for online validation of access
        /// </summary>
        [DataMemberAttribute()]
        public byte AuthorizationMode {
            get {
                return this.AuthorizationModeField;
            }
            set {
                if ((this.AuthorizationModeField.Equals(value) != true)) {
                    this.AuthorizationModeField = value;
                    this.RaisePropertyChanged("AuthorizationMode");
                }
            }
        }

        /// <summary>
        /// If access is granted, attendance should automatically be recorded
        /// </summary>
        [DataMemberAttribute()]
        public bool AutomaticallyRegisterTimeAttendanceLoginUponPhysicalAccess {
            get {
                return this.AutomaticallyRegisterTimeAttendanceLoginUponPhysicalAccessField;
            }
            set {
                if ((this.AutomaticallyRegisterTimeAttendanceLoginUponPhysicalAccessField.Equals(value) != true)) {
                    this.AutomaticallyRegisterTimeAttendanceLoginUponPhysicalAccessField = value;
                    this.RaisePropertyChanged("AutomaticallyRegisterTimeAttendanceLoginUponPhysicalAccess");
                }
            }
        }

        /// <summary>
        /// Cancellation of warnings about an open door too long when the access is granted
        /// </summary>
        [DataMemberAttribute()]
        public bool CancelDoorOpenTooLongSignalisationAfterAccessGranted {
            get {
                return this.CancelDoorOpenTooLongSignalisationAfterAccessGrantedField;
            }
            set {
                if ((this.CancelDoorOpenTooLongSignalisationAfterAccessGrantedField.Equals(value) != true)) {
                    this.CancelDoorOpenTooLongSignalisationAfterAccessGrantedField = value;
                    this.RaisePropertyChanged("CancelDoorOpenTooLongSignalisationAfterAccessGranted");
                }
            }
        }

        /// <summary>
        /// Cancel the alarm for violation of the premises when the access is granted
        /// </summary>
        [DataMemberAttribute()]
        public bool CancelForcedEntrySignalisationAfterAccessGranted {
            get {
                return this.CancelForcedEntrySignalisationAfterAccessGrantedField;
            }
            set {
                if ((this.CancelForcedEntrySignalisationAfterAccessGrantedField.Equals(value) != true)) {
                    this.CancelForcedEntrySignalisationAfterAccessGrantedField = value;
                    this.RaisePropertyChanged("CancelForcedEntrySignalisationAfterAccessGranted");
                }
            }
        }

        /// <summary>
        /// Identification action when the insert access card
        /// </summary>
        [DataMemberAttribute()]
        public byte CardInsertedCommandType {
            get {
                return this.CardInsertedCommandTypeField;
            }
            set {
                if ((this.CardInsertedCommandTypeField.Equals(value) != true)) {
                    this.CardInsertedCommandTypeField = value;
                    this.RaisePropertyChanged("CardInsertedCommandType");
                }
            }
        }

        /// <summary>
        /// Event recording parameters for inserting the access card
        /// </summary>
        [DataMemberAttribute()]
        public AccessPointLoggingOptionsData CardInsertedLoggingOptions {
            get {
                return this.CardInsertedLoggingOptionsField;
            }
            set {
                if ((object.ReferenceEquals(this.CardInsertedLoggingOptionsField, value) != true)) {
                    this.CardInsertedLoggingOptionsField = value;
                    this.RaisePropertyChanged("CardInsertedLoggingOptions");
                }
            }
        }

        /// <summary>
        /// Identifying information for inserting an access card (including source bits)
        /// </summary>
        [DataMemberAttribute()]
        public int CardInsertedValue {
            get {
                return this.CardInsertedValueField;
            }
            set {
                if ((this.CardInsertedValueField.Equals(value) != true)) {
                    this.CardInsertedValueField = value;
                    this.RaisePropertyChanged("CardInsertedValue");
                }
            }
        }

        /// <summary>
        /// Identification of the removal of the access card
        /// </summary>
        [DataMemberAttribute()]
        public byte CardRemovedCommandType {
            get {
                return this.CardRemovedCommandTypeField;
            }
            set {
                if ((this.CardRemovedCommandTypeField.Equals(value) != true)) {
                    this.CardRemovedCommandTypeField = value;
                    this.RaisePropertyChanged("CardRemovedCommandType");
                }
            }
        }

        /// <summary>
        /// Event recording parameters for removing an access card
        /// </summary>
        [DataMemberAttribute()]
        public AccessPointLoggingOptionsData CardRemovedLoggingOptions {
            get {
                return this.CardRemovedLoggingOptionsField;
            }
            set {
                if ((object.ReferenceEquals(this.CardRemovedLoggingOptionsField, value) != true)) {
                    this.CardRemovedLoggingOptionsField = value;
                    this.RaisePropertyChanged("CardRemovedLoggingOptions");
                }
            }
        }

        /// <summary>
        /// Identifying information when the access card is removed (including source bits)
        /// </summary>
        [DataMemberAttribute()]
        public int CardRemovedValue {
            get {
                return this.CardRemovedValueField;
            }
            set {
                if ((this.CardRemovedValueField.Equals(value) != true)) {
                    this.CardRemovedValueField = value;
                    this.RaisePropertyChanged("CardRemovedValue");
                }
            }
        }

        /// <summary>
        /// Credential data input together with the card holder
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> CredentialDataInputWithCardHolderID {
            get {
                return this.CredentialDataInputWithCardHolderIDField;
            }
            set {
                if ((this.CredentialDataInputWithCardHolderIDField.Equals(value) != true)) {
                    this.CredentialDataInputWithCardHolderIDField = value;
                    this.RaisePropertyChanged("CredentialDataInputWithCardHolderID");
                }
            }
        }

        /// <summary>
        /// AccessPoint authentication policy after each restart of the system
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> DefaultAuthenticationPolicyId {
            get {
                return this.DefaultAuthenticationPolicyIdField;
            }
            set {
                if ((this.DefaultAuthenticationPolicyIdField.Equals(value) != true)) {
                    this.DefaultAuthenticationPolicyIdField = value;
                    this.RaisePropertyChanged("DefaultAuthenticationPolicyId");
                }
            }
        }

        /// <summary>
        /// The time attendance mode of the device (valid when recording attendance is turned on)
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> DefaultTimeAttendanceModeId {
            get {
                return this.DefaultTimeAttendanceModeIdField;
            }
            set {
                if ((this.DefaultTimeAttendanceModeIdField.Equals(value) != true)) {
                    this.DefaultTimeAttendanceModeIdField = value;
                    this.RaisePropertyChanged("DefaultTimeAttendanceModeId");
                }
            }
        }

        /// <summary>
        /// Event recording parameters when repeatedly reading identity card data
        /// </summary>
        [DataMemberAttribute()]
        public AccessPointLoggingOptionsData DoubleUseOfCredentialLoggingOptions {
            get {
                return this.DoubleUseOfCredentialLoggingOptionsField;
            }
            set {
                if ((object.ReferenceEquals(this.DoubleUseOfCredentialLoggingOptionsField, value) != true)) {
                    this.DoubleUseOfCredentialLoggingOptionsField = value;
                    this.RaisePropertyChanged("DoubleUseOfCredentialLoggingOptions");
                }
            }
        }

        /// <summary>
        /// Identification information when the card reader source bits are read repeatedly
        /// </summary>
        [DataMemberAttribute()]
        public int DoubleUseOfCredentialValue {
            get {
                return this.DoubleUseOfCredentialValueField;
            }
            set {
                if ((this.DoubleUseOfCredentialValueField.Equals(value) != true)) {
                    this.DoubleUseOfCredentialValueField = value;
                    this.RaisePropertyChanged("DoubleUseOfCredentialValue");
                }
            }
        }

        /// <summary>
        /// Detection of repeated reading of identity card data
        /// </summary>
        [DataMemberAttribute()]
        public byte DoubleUserOfCredentialCommandType {
            get {
                return this.DoubleUserOfCredentialCommandTypeField;
            }
            set {
                if ((this.DoubleUserOfCredentialCommandTypeField.Equals(value) != true)) {
                    this.DoubleUserOfCredentialCommandTypeField = value;
                    this.RaisePropertyChanged("DoubleUserOfCredentialCommandType");
                }
            }
        }

        /// <summary>
        /// Zone input
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> EntryToID {
            get {
                return this.EntryToIDField;
            }
            set {
                if ((this.EntryToIDField.Equals(value) != true)) {
                    this.EntryToIDField = value;
                    this.RaisePropertyChanged("EntryToID");
                }
            }
        }

        /// <summary>
        /// A zone whose exit is controlled by a reader
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> ExitFromID {
            get {
                return this.ExitFromIDField;
            }
            set {
                if ((this.ExitFromIDField.Equals(value) != true)) {
                    this.ExitFromIDField = value;
                    this.RaisePropertyChanged("ExitFromID");
                }
            }
        }

        /// <summary>
        /// The type of the extended card read command
        /// </summary>
        [DataMemberAttribute()]
        public byte ExtendedCardReadCommandType {
            get {
                return this.ExtendedCardReadCommandTypeField;
            }
            set {
                if ((this.ExtendedCardReadCommandTypeField.Equals(value) != true)) {
                    this.ExtendedCardReadCommandTypeField = value;
                    this.RaisePropertyChanged("ExtendedCardReadCommandType");
                }
            }
        }

        /// <summary>
        /// Logging parameters for extended card read command
        /// </summary>
        [DataMemberAttribute()]
        public AccessPointLoggingOptionsData ExtendedCardReadLoggingOptions {
            get {
                return this.ExtendedCardReadLoggingOptionsField;
            }
            set {
                if ((object.ReferenceEquals(this.ExtendedCardReadLoggingOptionsField, value) != true)) {
                    this.ExtendedCardReadLoggingOptionsField = value;
                    this.RaisePropertyChanged("ExtendedCardReadLoggingOptions");
                }
            }
        }

        /// <summary>
        /// Extended card read command identification information
        /// </summary>
        [DataMemberAttribute()]
        public int ExtendendCardReadValue {
            get {
                return this.ExtendendCardReadValueField;
            }
            set {
                if ((this.ExtendendCardReadValueField.Equals(value) != true)) {
                    this.ExtendendCardReadValueField = value;
                    this.RaisePropertyChanged("ExtendendCardReadValue");
                }
            }
        }

        /// <summary>
        /// Failed attempts time
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> FailedAttemptsTime {
            get {
                return this.FailedAttemptsTimeField;
            }
            set {
                if ((this.FailedAttemptsTimeField.Equals(value) != true)) {
                    this.FailedAttemptsTimeField = value;
                    this.RaisePropertyChanged("FailedAttemptsTime");
                }
            }
        }

        /// <summary>
        /// Zone the reader is internal to
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> InternalForID {
            get {
                return this.InternalForIDField;
            }
            set {
                if ((this.InternalForIDField.Equals(value) != true)) {
                    this.InternalForIDField = value;
                    this.RaisePropertyChanged("InternalForID");
                }
            }
        }

        /// <summary>
        /// a keypad shortcut key
        /// </summary>
        [DataMemberAttribute()]
        public short KeypadShortcut {
            get {
                return this.KeypadShortcutField;
            }
            set {
                if ((this.KeypadShortcutField.Equals(value) != true)) {
                    this.KeypadShortcutField = value;
                    this.RaisePropertyChanged("KeypadShortcut");
                }
            }
        }

        /// <summary>
        /// Message to the LCD display when access is granted
        /// </summary>
        [DataMemberAttribute()]
        public string LcdMessage {
            get {
                return this.LcdMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.LcdMessageField, value) != true)) {
                    this.LcdMessageField = value;
                    this.RaisePropertyChanged("LcdMessage");
                }
            }
        }

        /// <summary>
        /// Lockout relinquish time
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> LockoutRelinquishTime {
            get {
                return this.LockoutRelinquishTimeField;
            }
            set {
                if ((this.LockoutRelinquishTimeField.Equals(value) != true)) {
                    this.LockoutRelinquishTimeField = value;
                    this.RaisePropertyChanged("LockoutRelinquishTime");
                }
            }
        }

        /// <summary>
        /// Number of allowed failed access attempts
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> MaxFailedAttempts {
            get {
                return this.MaxFailedAttemptsField;
            }
            set {
                if ((this.MaxFailedAttemptsField.Equals(value) != true)) {
                    this.MaxFailedAttemptsField = value;
                    this.RaisePropertyChanged("MaxFailedAttempts");
                }
            }
        }

        /// <summary>
        /// Correct the number of persons in the zone (for illegal access)
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<bool> OccupancyCountAdjust {
            get {
                return this.OccupancyCountAdjustField;
            }
            set {
                if ((this.OccupancyCountAdjustField.Equals(value) != true)) {
                    this.OccupancyCountAdjustField = value;
                    this.RaisePropertyChanged("OccupancyCountAdjust");
                }
            }
        }

        /// <summary>
        /// Verification of the presence of a card holder in the zone
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<bool> OccupancyLowerLimitEnforced {
            get {
                return this.OccupancyLowerLimitEnforcedField;
            }
            set {
                if ((this.OccupancyLowerLimitEnforcedField.Equals(value) != true)) {
                    this.OccupancyLowerLimitEnforcedField = value;
                    this.RaisePropertyChanged("OccupancyLowerLimitEnforced");
                }
            }
        }

        /// <summary>
        /// Checking access to the loaded zone
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<bool> OccupancyUpperLimitEnforced {
            get {
                return this.OccupancyUpperLimitEnforcedField;
            }
            set {
                if ((this.OccupancyUpperLimitEnforcedField.Equals(value) != true)) {
                    this.OccupancyUpperLimitEnforcedField = value;
                    this.RaisePropertyChanged("OccupancyUpperLimitEnforced");
                }
            }
        }

        /// <summary>
        /// Public zone flag
        /// </summary>
        [DataMemberAttribute()]
        public bool PublicZone {
            get {
                return this.PublicZoneField;
            }
            set {
                if ((this.PublicZoneField.Equals(value) != true)) {
                    this.PublicZoneField = value;
                    this.RaisePropertyChanged("PublicZone");
                }
            }
        }

        /// <summary>
        /// Command type for short card read
        /// </summary>
        [DataMemberAttribute()]
        public byte ShortCardReadCommandType {
            get {
                return this.ShortCardReadCommandTypeField;
            }
            set {
                if ((this.ShortCardReadCommandTypeField.Equals(value) != true)) {
                    this.ShortCardReadCommandTypeField = value;
                    this.RaisePropertyChanged("ShortCardReadCommandType");
                }
            }
        }

        /// <summary>
        /// Logging settings for Short Card Read
        /// </summary>
        [DataMemberAttribute()]
        public AccessPointLoggingOptionsData ShortCardReadLoggingOptions {
            get {
                return this.ShortCardReadLoggingOptionsField;
            }
            set {
                if ((object.ReferenceEquals(this.ShortCardReadLoggingOptionsField, value) != true)) {
                    this.ShortCardReadLoggingOptionsField = value;
                    this.RaisePropertyChanged("ShortCardReadLoggingOptions");
                }
            }
        }

        /// <summary>
        /// Short Card Read Identification Information
        /// </summary>
        [DataMemberAttribute()]
        public int ShortCardReadValue {
            get {
                return this.ShortCardReadValueField;
            }
            set {
                if ((this.ShortCardReadValueField.Equals(value) != true)) {
                    this.ShortCardReadValueField = value;
                    this.RaisePropertyChanged("ShortCardReadValue");
                }
            }
        }

        /// <summary>
        /// Threat level
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<byte> ThreadLevel {
            get {
                return this.ThreadLevelField;
            }
            set {
                if ((this.ThreadLevelField.Equals(value) != true)) {
                    this.ThreadLevelField = value;
                    this.RaisePropertyChanged("ThreadLevel");
                }
            }
        }

        /// <summary>
        /// Time-record schedule
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> TimeAttendanceScheduleId {
            get {
                return this.TimeAttendanceScheduleIdField;
            }
            set {
                if ((this.TimeAttendanceScheduleIdField.Equals(value) != true)) {
                    this.TimeAttendanceScheduleIdField = value;
                    this.RaisePropertyChanged("TimeAttendanceScheduleId");
                }
            }
        }

        /// <summary>
        /// Maximum time to wait for online approval
        /// </summary>
        [DataMemberAttribute()]
        public byte TimeForApproval {
            get {
                return this.TimeForApprovalField;
            }
            set {
                if ((this.TimeForApprovalField.Equals(value) != true)) {
                    this.TimeForApprovalField = value;
                    this.RaisePropertyChanged("TimeForApproval");
                }
            }
        }

        /// <summary>
        /// Maximum time to wait for online refusal
        /// </summary>
        [DataMemberAttribute()]
        public byte TimeForRefusal {
            get {
                return this.TimeForRefusalField;
            }
            set {
                if ((this.TimeForRefusalField.Equals(value) != true)) {
                    this.TimeForRefusalField = value;
                    this.RaisePropertyChanged("TimeForRefusal");
                }
            }
        }

        /// <summary>
        /// Two-user access
        /// </summary>
        [DataMemberAttribute()]
        public bool TwoUsers {
            get {
                return this.TwoUsersField;
            }
            set {
                if ((this.TwoUsersField.Equals(value) != true)) {
                    this.TwoUsersField = value;
                    this.RaisePropertyChanged("TwoUsers");
                }
            }
        }

        /// <summary>
        /// The time between scanning the card and trying to enter a PIN code (If this time is exceeded, access can not be granted)
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> VerificationTime {
            get {
                return this.VerificationTimeField;
            }
            set {
                if ((this.VerificationTimeField.Equals(value) != true)) {
                    this.VerificationTimeField = value;
                    this.RaisePropertyChanged("VerificationTime");
                }
            }
        }
    }
}
