namespace SeldeVia.ConfigurationQuery {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ControlCommandData", Namespace="http://schemas.datacontract.org/2004/07/Dratara.Racs.Domain.MainModule.Dto", IsReference=true)]
    public class ControlCommandData : BaseData {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AccessControllerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ActivityScheduleIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FunctionLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsMultifunctionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KeypadShortcutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LcdMessageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ActivityScheduleID {
            get {
                return this.ActivityScheduleIDField;
            }
            set {
                if ((this.ActivityScheduleIDField.Equals(value) != true)) {
                    this.ActivityScheduleIDField = value;
                    this.RaisePropertyChanged("ActivityScheduleID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FunctionLimit {
            get {
                return this.FunctionLimitField;
            }
            set {
                if ((this.FunctionLimitField.Equals(value) != true)) {
                    this.FunctionLimitField = value;
                    this.RaisePropertyChanged("FunctionLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMultifunction {
            get {
                return this.IsMultifunctionField;
            }
            set {
                if ((this.IsMultifunctionField.Equals(value) != true)) {
                    this.IsMultifunctionField = value;
                    this.RaisePropertyChanged("IsMultifunction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KeypadShortcut {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AlarmZoneData", Namespace="http://schemas.datacontract.org/2004/07/Dratara.Racs.Domain.MainModule.Dto", IsReference=true)]
    public class AlarmZoneData : BaseData {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AccessControllerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short AlarmLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short AlarmTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ArmingScheduleIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DelayOnRequestField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short DelayTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DelayWhenNotReadyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DisableAccessField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IncomingArmingTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IntruderDetectionLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short KeypadShortcutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LcdMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ParentIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PostponeAutoArmingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool QuickDisarmingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short TimeBetweenAlarmsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short AlarmLimit {
            get {
                return this.AlarmLimitField;
            }
            set {
                if ((this.AlarmLimitField.Equals(value) != true)) {
                    this.AlarmLimitField = value;
                    this.RaisePropertyChanged("AlarmLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short AlarmTime {
            get {
                return this.AlarmTimeField;
            }
            set {
                if ((this.AlarmTimeField.Equals(value) != true)) {
                    this.AlarmTimeField = value;
                    this.RaisePropertyChanged("AlarmTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ArmingScheduleID {
            get {
                return this.ArmingScheduleIDField;
            }
            set {
                if ((this.ArmingScheduleIDField.Equals(value) != true)) {
                    this.ArmingScheduleIDField = value;
                    this.RaisePropertyChanged("ArmingScheduleID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DelayOnRequest {
            get {
                return this.DelayOnRequestField;
            }
            set {
                if ((this.DelayOnRequestField.Equals(value) != true)) {
                    this.DelayOnRequestField = value;
                    this.RaisePropertyChanged("DelayOnRequest");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short DelayTime {
            get {
                return this.DelayTimeField;
            }
            set {
                if ((this.DelayTimeField.Equals(value) != true)) {
                    this.DelayTimeField = value;
                    this.RaisePropertyChanged("DelayTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DelayWhenNotReady {
            get {
                return this.DelayWhenNotReadyField;
            }
            set {
                if ((this.DelayWhenNotReadyField.Equals(value) != true)) {
                    this.DelayWhenNotReadyField = value;
                    this.RaisePropertyChanged("DelayWhenNotReady");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DisableAccess {
            get {
                return this.DisableAccessField;
            }
            set {
                if ((this.DisableAccessField.Equals(value) != true)) {
                    this.DisableAccessField = value;
                    this.RaisePropertyChanged("DisableAccess");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IncomingArmingTime {
            get {
                return this.IncomingArmingTimeField;
            }
            set {
                if ((this.IncomingArmingTimeField.Equals(value) != true)) {
                    this.IncomingArmingTimeField = value;
                    this.RaisePropertyChanged("IncomingArmingTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short IntruderDetectionLimit {
            get {
                return this.IntruderDetectionLimitField;
            }
            set {
                if ((this.IntruderDetectionLimitField.Equals(value) != true)) {
                    this.IntruderDetectionLimitField = value;
                    this.RaisePropertyChanged("IntruderDetectionLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ParentID {
            get {
                return this.ParentIDField;
            }
            set {
                if ((this.ParentIDField.Equals(value) != true)) {
                    this.ParentIDField = value;
                    this.RaisePropertyChanged("ParentID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PostponeAutoArming {
            get {
                return this.PostponeAutoArmingField;
            }
            set {
                if ((this.PostponeAutoArmingField.Equals(value) != true)) {
                    this.PostponeAutoArmingField = value;
                    this.RaisePropertyChanged("PostponeAutoArming");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool QuickDisarming {
            get {
                return this.QuickDisarmingField;
            }
            set {
                if ((this.QuickDisarmingField.Equals(value) != true)) {
                    this.QuickDisarmingField = value;
                    this.RaisePropertyChanged("QuickDisarming");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short TimeBetweenAlarms {
            get {
                return this.TimeBetweenAlarmsField;
            }
            set {
                if ((this.TimeBetweenAlarmsField.Equals(value) != true)) {
                    this.TimeBetweenAlarmsField = value;
                    this.RaisePropertyChanged("TimeBetweenAlarms");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccessZoneData", Namespace="http://schemas.datacontract.org/2004/07/Dratara.Racs.Domain.MainModule.Dto", IsReference=true)]
    public class AccessZoneData : BaseData {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AccessControllerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short KeypadShortcutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LcdMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool NeighbourhoodEntryCheckField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool NeighbourhoodExitCheckField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> OccupancyCountEnableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> OccupancyLowerLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> OccupancyResetScheduleIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> OccupancyUpperLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> PassbackModeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PassbackResetScheduleIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PassbackTimeoutField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool NeighbourhoodEntryCheck {
            get {
                return this.NeighbourhoodEntryCheckField;
            }
            set {
                if ((this.NeighbourhoodEntryCheckField.Equals(value) != true)) {
                    this.NeighbourhoodEntryCheckField = value;
                    this.RaisePropertyChanged("NeighbourhoodEntryCheck");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool NeighbourhoodExitCheck {
            get {
                return this.NeighbourhoodExitCheckField;
            }
            set {
                if ((this.NeighbourhoodExitCheckField.Equals(value) != true)) {
                    this.NeighbourhoodExitCheckField = value;
                    this.RaisePropertyChanged("NeighbourhoodExitCheck");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> OccupancyCountEnable {
            get {
                return this.OccupancyCountEnableField;
            }
            set {
                if ((this.OccupancyCountEnableField.Equals(value) != true)) {
                    this.OccupancyCountEnableField = value;
                    this.RaisePropertyChanged("OccupancyCountEnable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> OccupancyLowerLimit {
            get {
                return this.OccupancyLowerLimitField;
            }
            set {
                if ((this.OccupancyLowerLimitField.Equals(value) != true)) {
                    this.OccupancyLowerLimitField = value;
                    this.RaisePropertyChanged("OccupancyLowerLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> OccupancyResetScheduleID {
            get {
                return this.OccupancyResetScheduleIDField;
            }
            set {
                if ((this.OccupancyResetScheduleIDField.Equals(value) != true)) {
                    this.OccupancyResetScheduleIDField = value;
                    this.RaisePropertyChanged("OccupancyResetScheduleID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> OccupancyUpperLimit {
            get {
                return this.OccupancyUpperLimitField;
            }
            set {
                if ((this.OccupancyUpperLimitField.Equals(value) != true)) {
                    this.OccupancyUpperLimitField = value;
                    this.RaisePropertyChanged("OccupancyUpperLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> PassbackMode {
            get {
                return this.PassbackModeField;
            }
            set {
                if ((this.PassbackModeField.Equals(value) != true)) {
                    this.PassbackModeField = value;
                    this.RaisePropertyChanged("PassbackMode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PassbackResetScheduleID {
            get {
                return this.PassbackResetScheduleIDField;
            }
            set {
                if ((this.PassbackResetScheduleIDField.Equals(value) != true)) {
                    this.PassbackResetScheduleIDField = value;
                    this.RaisePropertyChanged("PassbackResetScheduleID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PassbackTimeout {
            get {
                return this.PassbackTimeoutField;
            }
            set {
                if ((this.PassbackTimeoutField.Equals(value) != true)) {
                    this.PassbackTimeoutField = value;
                    this.RaisePropertyChanged("PassbackTimeout");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AutomationPointData", Namespace="http://schemas.datacontract.org/2004/07/Dratara.Racs.Domain.MainModule.Dto", IsReference=true)]
    public class AutomationPointData : BaseData {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AccessControllerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DefaultStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DelayBeforeSwitchingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte DelayBeforeSwitchingUnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> GroupIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short KeypadShortcutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LcdMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RegisterEventOnSwitchedOffField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RegisterEventOnSwitchedOnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RetriggeringField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ScheduleIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SwitchedOffEventCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SwitchedOnEventCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SwitchingTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte SwitchingTimeUnitField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DefaultState {
            get {
                return this.DefaultStateField;
            }
            set {
                if ((this.DefaultStateField.Equals(value) != true)) {
                    this.DefaultStateField = value;
                    this.RaisePropertyChanged("DefaultState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DelayBeforeSwitching {
            get {
                return this.DelayBeforeSwitchingField;
            }
            set {
                if ((this.DelayBeforeSwitchingField.Equals(value) != true)) {
                    this.DelayBeforeSwitchingField = value;
                    this.RaisePropertyChanged("DelayBeforeSwitching");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte DelayBeforeSwitchingUnit {
            get {
                return this.DelayBeforeSwitchingUnitField;
            }
            set {
                if ((this.DelayBeforeSwitchingUnitField.Equals(value) != true)) {
                    this.DelayBeforeSwitchingUnitField = value;
                    this.RaisePropertyChanged("DelayBeforeSwitchingUnit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> GroupID {
            get {
                return this.GroupIDField;
            }
            set {
                if ((this.GroupIDField.Equals(value) != true)) {
                    this.GroupIDField = value;
                    this.RaisePropertyChanged("GroupID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RegisterEventOnSwitchedOff {
            get {
                return this.RegisterEventOnSwitchedOffField;
            }
            set {
                if ((this.RegisterEventOnSwitchedOffField.Equals(value) != true)) {
                    this.RegisterEventOnSwitchedOffField = value;
                    this.RaisePropertyChanged("RegisterEventOnSwitchedOff");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RegisterEventOnSwitchedOn {
            get {
                return this.RegisterEventOnSwitchedOnField;
            }
            set {
                if ((this.RegisterEventOnSwitchedOnField.Equals(value) != true)) {
                    this.RegisterEventOnSwitchedOnField = value;
                    this.RaisePropertyChanged("RegisterEventOnSwitchedOn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Retriggering {
            get {
                return this.RetriggeringField;
            }
            set {
                if ((this.RetriggeringField.Equals(value) != true)) {
                    this.RetriggeringField = value;
                    this.RaisePropertyChanged("Retriggering");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ScheduleID {
            get {
                return this.ScheduleIDField;
            }
            set {
                if ((this.ScheduleIDField.Equals(value) != true)) {
                    this.ScheduleIDField = value;
                    this.RaisePropertyChanged("ScheduleID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SwitchedOffEventCode {
            get {
                return this.SwitchedOffEventCodeField;
            }
            set {
                if ((this.SwitchedOffEventCodeField.Equals(value) != true)) {
                    this.SwitchedOffEventCodeField = value;
                    this.RaisePropertyChanged("SwitchedOffEventCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SwitchedOnEventCode {
            get {
                return this.SwitchedOnEventCodeField;
            }
            set {
                if ((this.SwitchedOnEventCodeField.Equals(value) != true)) {
                    this.SwitchedOnEventCodeField = value;
                    this.RaisePropertyChanged("SwitchedOnEventCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SwitchingTime {
            get {
                return this.SwitchingTimeField;
            }
            set {
                if ((this.SwitchingTimeField.Equals(value) != true)) {
                    this.SwitchingTimeField = value;
                    this.RaisePropertyChanged("SwitchingTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte SwitchingTimeUnit {
            get {
                return this.SwitchingTimeUnitField;
            }
            set {
                if ((this.SwitchingTimeUnitField.Equals(value) != true)) {
                    this.SwitchingTimeUnitField = value;
                    this.RaisePropertyChanged("SwitchingTimeUnit");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FunctionKeyData", Namespace="http://schemas.datacontract.org/2004/07/Dratara.Racs.Domain.MainModule.Dto", IsReference=true)]
    public class FunctionKeyData : BaseData {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AccessControllerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BelongsToIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DeviceObjectIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FunctionLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsMultifunctionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KeyCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PressTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ScheduleIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BelongsToID {
            get {
                return this.BelongsToIDField;
            }
            set {
                if ((this.BelongsToIDField.Equals(value) != true)) {
                    this.BelongsToIDField = value;
                    this.RaisePropertyChanged("BelongsToID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DeviceObjectID {
            get {
                return this.DeviceObjectIDField;
            }
            set {
                if ((this.DeviceObjectIDField.Equals(value) != true)) {
                    this.DeviceObjectIDField = value;
                    this.RaisePropertyChanged("DeviceObjectID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FunctionLimit {
            get {
                return this.FunctionLimitField;
            }
            set {
                if ((this.FunctionLimitField.Equals(value) != true)) {
                    this.FunctionLimitField = value;
                    this.RaisePropertyChanged("FunctionLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMultifunction {
            get {
                return this.IsMultifunctionField;
            }
            set {
                if ((this.IsMultifunctionField.Equals(value) != true)) {
                    this.IsMultifunctionField = value;
                    this.RaisePropertyChanged("IsMultifunction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KeyCode {
            get {
                return this.KeyCodeField;
            }
            set {
                if ((this.KeyCodeField.Equals(value) != true)) {
                    this.KeyCodeField = value;
                    this.RaisePropertyChanged("KeyCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PressType {
            get {
                return this.PressTypeField;
            }
            set {
                if ((this.PressTypeField.Equals(value) != true)) {
                    this.PressTypeField = value;
                    this.RaisePropertyChanged("PressType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ScheduleID {
            get {
                return this.ScheduleIDField;
            }
            set {
                if ((this.ScheduleIDField.Equals(value) != true)) {
                    this.ScheduleIDField = value;
                    this.RaisePropertyChanged("ScheduleID");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InputData", Namespace="http://schemas.datacontract.org/2004/07/Dratara.Racs.Domain.MainModule.Dto", IsReference=true)]
    public class InputData : BaseData {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AccessControllerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ActivityScheduleIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BelongsToIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DeviceObjectIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FunctionLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsMultifunctionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short KeypadShortcutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LcdMessageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ActivityScheduleID {
            get {
                return this.ActivityScheduleIDField;
            }
            set {
                if ((this.ActivityScheduleIDField.Equals(value) != true)) {
                    this.ActivityScheduleIDField = value;
                    this.RaisePropertyChanged("ActivityScheduleID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BelongsToID {
            get {
                return this.BelongsToIDField;
            }
            set {
                if ((this.BelongsToIDField.Equals(value) != true)) {
                    this.BelongsToIDField = value;
                    this.RaisePropertyChanged("BelongsToID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DeviceObjectID {
            get {
                return this.DeviceObjectIDField;
            }
            set {
                if ((this.DeviceObjectIDField.Equals(value) != true)) {
                    this.DeviceObjectIDField = value;
                    this.RaisePropertyChanged("DeviceObjectID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FunctionLimit {
            get {
                return this.FunctionLimitField;
            }
            set {
                if ((this.FunctionLimitField.Equals(value) != true)) {
                    this.FunctionLimitField = value;
                    this.RaisePropertyChanged("FunctionLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMultifunction {
            get {
                return this.IsMultifunctionField;
            }
            set {
                if ((this.IsMultifunctionField.Equals(value) != true)) {
                    this.IsMultifunctionField = value;
                    this.RaisePropertyChanged("IsMultifunction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    }
}
