namespace SeldeVia.SystemReporting {
    /// <summary>
    /// Last known state of a door: its open state and lock mode, each with the time it last changed.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccessDoorStateData", Namespace="http://schemas.datacontract.org/2004/07/Dratara.Racs.Domain.MainModule.Dto", IsReference=true)]
    public class AccessDoorStateData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DoorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte DoorLockModeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DoorLockModeChangeTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte DoorOpenStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DoorOpenStateChangeTimeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DoorID {
            get {
                return this.DoorIDField;
            }
            set {
                if ((this.DoorIDField.Equals(value) != true)) {
                    this.DoorIDField = value;
                    this.RaisePropertyChanged("DoorID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte DoorLockMode {
            get {
                return this.DoorLockModeField;
            }
            set {
                if ((this.DoorLockModeField.Equals(value) != true)) {
                    this.DoorLockModeField = value;
                    this.RaisePropertyChanged("DoorLockMode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DoorLockModeChangeTime {
            get {
                return this.DoorLockModeChangeTimeField;
            }
            set {
                if ((this.DoorLockModeChangeTimeField.Equals(value) != true)) {
                    this.DoorLockModeChangeTimeField = value;
                    this.RaisePropertyChanged("DoorLockModeChangeTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte DoorOpenState {
            get {
                return this.DoorOpenStateField;
            }
            set {
                if ((this.DoorOpenStateField.Equals(value) != true)) {
                    this.DoorOpenStateField = value;
                    this.RaisePropertyChanged("DoorOpenState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DoorOpenStateChangeTime {
            get {
                return this.DoorOpenStateChangeTimeField;
            }
            set {
                if ((this.DoorOpenStateChangeTimeField.Equals(value) != true)) {
                    this.DoorOpenStateChangeTimeField = value;
                    this.RaisePropertyChanged("DoorOpenStateChangeTime");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
