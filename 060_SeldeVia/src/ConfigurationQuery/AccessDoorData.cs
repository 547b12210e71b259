using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace SeldeVia.ConfigurationQuery {
    /// <summary>
    /// Physical security settings for specific Doors in the Seldevia
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="AccessDoorData", Namespace="http://schemas.datacontract.org/2004/07/Dratara.Racs.Domain.MainModule.Dto", IsReference=true)]
    [SerializableAttribute()]
    public class AccessDoorData: BaseData {
        /// <summary>
        /// Docking controller ID
        /// </summary>
        [OptionalFieldAttribute()]
        private System.Nullable<int> AccessControllerIDField;
        /// <summary>
        /// Automatic locking of the door
        /// </summary>
        [OptionalFieldAttribute()]
        private byte AutoRelockField;
        /// <summary>
        /// Turn off the warning alarm (enter and unrealized) when the door is closed
        /// </summary>
        [OptionalFieldAttribute()]
        private bool CancelAlarmSignalizationUponDoorClosureField;
        /// <summary>
        /// Door operating mode after configuration (after restarting)
        /// </summary>
        [OptionalFieldAttribute()]
        private System.Nullable<int> DefaultDoorModeField;
        /// <summary>
        /// Extended pulse length (for interphone, ...)
        /// </summary>
        [OptionalFieldAttribute()]
        private int DoorExtendedPulseTimeField;
        /// <summary>
        /// Door operation mode schedule
        /// </summary>
        [OptionalFieldAttribute()]
        private System.Nullable<int> DoorModeScheduleIDField;
        /// <summary>
        /// Cancellation of warnings about an open door too long when the access is granted and pre-alarm status (if configured)
        /// </summary>
        [OptionalFieldAttribute()]
        private bool DoorOpenTooLongInPrealarmStatesField;
        /// <summary>
        /// Warning pre-alarm (if configured) for too long an open door (0 = warning is turned off)
        /// </summary>
        [OptionalFieldAttribute()]
        private int DoorOpenTooLongPrealarmTimeField;
        /// <summary>
        /// Alert the door to be open for too long (0 = no warning)
        /// </summary>
        [OptionalFieldAttribute()]
        private int DoorOpenTooLongTimeField;
        /// <summary>
        /// Pulse length
        /// </summary>
        [OptionalFieldAttribute()]
        private int DoorPulseTimeField;
        /// <summary>
        /// Delay from the moment the access confirmation is issued (can be used, for example, with a video system)
        /// </summary>
        [OptionalFieldAttribute()]
        private int DoorUnlockDelayTimeField;
        /// <summary>
        /// ElevatorSide
        /// </summary>
        [OptionalFieldAttribute()]
        private byte ElevatorSideField;
        /// <summary>
        /// A floor
        /// </summary>
        [OptionalFieldAttribute()]
        private int FloorField;
        /// <summary>
        /// Door group ID
        /// </summary>
        [OptionalFieldAttribute()]
        private System.Nullable<int> GroupIDField;
        /// <summary>
        /// a keypad shortcut key
        /// </summary>
        [OptionalFieldAttribute()]
        private short KeypadShortcutField;
        /// <summary>
        /// Message to the LCD display when the access is granted
        /// </summary>
        [OptionalFieldAttribute()]
        private string LcdMessageField;

        /// <summary>
        /// Docking controller ID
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
        /// Automatic locking of the door
        /// </summary>
        [DataMemberAttribute()]
        public byte AutoRelock {
            get {
                return this.AutoRelockField;
            }
            set {
                if ((this.AutoRelockField.Equals(value) != true)) {
                    this.AutoRelockField = value;
                    this.RaisePropertyChanged("AutoRelock");
                }
            }
        }

        /// <summary>
        /// Turn off the warning alarm (enter and unrealized) when the door is closed
        /// </summary>
        [DataMemberAttribute()]
        public bool CancelAlarmSignalizationUponDoorClosure {
            get {
                return this.CancelAlarmSignalizationUponDoorClosureField;
            }
            set {
                if ((this.CancelAlarmSignalizationUponDoorClosureField.Equals(value) != true)) {
                    this.CancelAlarmSignalizationUponDoorClosureField = value;
                    this.RaisePropertyChanged("CancelAlarmSignalizationUponDoorClosure");
                }
            }
        }

        /// <summary>
        /// Door operating mode after configuration (after restarting)
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> DefaultDoorMode {
            get {
                return this.DefaultDoorModeField;
            }
            set {
                if ((this.DefaultDoorModeField.Equals(value) != true)) {
                    this.DefaultDoorModeField = value;
                    this.RaisePropertyChanged("DefaultDoorMode");
                }
            }
        }

        /// <summary>
        /// Extended pulse length (for interphone, ...)
        /// </summary>
        [DataMemberAttribute()]
        public int DoorExtendedPulseTime {
            get {
                return this.DoorExtendedPulseTimeField;
            }
            set {
                if ((this.DoorExtendedPulseTimeField.Equals(value) != true)) {
                    this.DoorExtendedPulseTimeField = value;
                    this.RaisePropertyChanged("DoorExtendedPulseTime");
                }
            }
        }

        /// <summary>
        /// Door operation mode schedule
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> DoorModeScheduleID {
            get {
                return this.DoorModeScheduleIDField;
            }
            set {
                if ((this.DoorModeScheduleIDField.Equals(value) != true)) {
                    this.DoorModeScheduleIDField = value;
                    this.RaisePropertyChanged("DoorModeScheduleID");
                }
            }
        }

        /// <summary>
        /// Cancellation of warnings about an open door too long when the access is granted and pre-alarm status (if configured)
        /// </summary>
        [DataMemberAttribute()]
        public bool DoorOpenTooLongInPrealarmStates {
            get {
                return this.DoorOpenTooLongInPrealarmStatesField;
            }
            set {
                if ((this.DoorOpenTooLongInPrealarmStatesField.Equals(value) != true)) {
                    this.DoorOpenTooLongInPrealarmStatesField = value;
                    this.RaisePropertyChanged("DoorOpenTooLongInPrealarmStates");
                }
            }
        }

        /// <summary>
        /// Warning pre-alarm (if configured) for too long an open door (0 = warning is turned off)
        /// </summary>
        [DataMemberAttribute()]
        public int DoorOpenTooLongPrealarmTime {
            get {
                return this.DoorOpenTooLongPrealarmTimeField;
            }
            set {
                if ((this.DoorOpenTooLongPrealarmTimeField.Equals(value) != true)) {
                    this.DoorOpenTooLongPrealarmTimeField = value;
                    this.RaisePropertyChanged("DoorOpenTooLongPrealarmTime");
                }
            }
        }

        /// <summary>
        /// Alert the door to be open for too long (0 = no warning)
        /// </summary>
        [DataMemberAttribute()]
        public int DoorOpenTooLongTime {
            get {
                return this.DoorOpenTooLongTimeField;
            }
            set {
                if ((this.DoorOpenTooLongTimeField.Equals(value) != true)) {
                    this.DoorOpenTooLongTimeField = value;
                    this.RaisePropertyChanged("DoorOpenTooLongTime");
                }
            }
        }

        /// <summary>
        /// Pulse length
        /// </summary>
        [DataMemberAttribute()]
        public int DoorPulseTime {
            get {
                return this.DoorPulseTimeField;
            }
            set {
                if ((this.DoorPulseTimeField.Equals(value) != true)) {
                    this.DoorPulseTimeField = value;
                    this.RaisePropertyChanged("DoorPulseTime");
                }
            }
        }

        /// <summary>
        /// Delay from the moment the access confirmation is issued (can be used, for example, with a video system)
        /// </summary>
        [DataMemberAttribute()]
        public int DoorUnlockDelayTime {
            get {
                return this.DoorUnlockDelayTimeField;
            }
            set {
                if ((this.DoorUnlockDelayTimeField.Equals(value) != true)) {
                    this.DoorUnlockDelayTimeField = value;
                    this.RaisePropertyChanged("DoorUnlockDelayTime");
                }
            }
        }

        /// <summary>
        /// ElevatorSide
        /// </summary>
        [DataMemberAttribute()]
        public byte ElevatorSide {
            get {
                return this.ElevatorSideField;
            }
            set {
                if ((this.ElevatorSideField.Equals(value) != true)) {
                    this.ElevatorSideField = value;
                    this.RaisePropertyChanged("ElevatorSide");
                }
            }
        }

        /// <summary>
        /// A floor
        /// </summary>
        [DataMemberAttribute()]
        public int Floor {
            get {
                return this.FloorField;
            }
            set {
                if ((this.FloorField.Equals(value) != true)) {
                    this.FloorField = value;
                    this.RaisePropertyChanged("Floor");
                }
            }
        }

        /// <summary>
        /// Door group ID
        /// </summary>
        [DataMemberAttribute()]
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
        /// Message to the LCD display when the access is granted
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
    }
}
