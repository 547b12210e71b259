namespace SeldeVia.ConfigurationQuery {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccessControllerCapabilitiesData", Namespace="http://schemas.datacontract.org/2004/07/Dratara.Racs.Domain.MainModule.Dto", IsReference=true)]
    public class AccessControllerCapabilitiesData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AccessCredentialsLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AccessDoorGroupsLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AccessDoorsLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AccessDoors_Per_AccessPointField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AccessPointsLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AccessRightsLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AccessRights_Per_AccessCredentialsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AccessRules_Per_AccessRightsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AccessZonesLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AlarmZonesLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AuthenticationFactorsLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AuthenticationFactors_Per_AccessCredentialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AuthenticationPoliciesLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AutomationPointGroupsLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AutomationPointsLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CalendarsLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ControlCommandsLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ControlCommands_Per_AccessDoorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ControlCommands_Per_AccessPointField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ControlCommands_Per_AccessZoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ControlCommands_Per_AlarmZoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ControlCommands_Per_AutomationPointField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ControlCommands_Per_MainBoardField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ControlCommands_Per_PowerSupplyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CredentialDataInputsLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CredentialsDataInput_Per_AccessPointField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FunctionKeysLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FunctionKeys_Per_AccessDoorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FunctionKeys_Per_AccessPointField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FunctionKeys_Per_AccessZoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FunctionKeys_Per_AlarmZoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FunctionKeys_Per_AutomationPointField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FunctionKeys_Per_MainBoardField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FunctionKeys_Per_PowerSupplyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int InputsLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Inputs_Per_AccessDoorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Inputs_Per_AccessPointField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Inputs_Per_AccessZoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Inputs_Per_AlarmZoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Inputs_Per_AutomationPointField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Inputs_Per_MainBoardField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Inputs_Per_PowerSupplyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OutputsLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Outputs_Per_AccessDoorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Outputs_Per_AccessPointField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Outputs_Per_AccessZoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Outputs_Per_AlarmZoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Outputs_Per_AutomationPointField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Outputs_Per_MainBoardField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Outputs_Per_PowerSupplyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Periods_Per_CalendarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Periods_Per_ScheduleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PowerSuppliesLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SchedulesLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SpecialEvents_Per_ScheduleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SpecialEvents_Periods_Per_ScheduleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TimeAttendanceModesLimitField;
        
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
        public int AccessCredentialsLimit {
            get {
                return this.AccessCredentialsLimitField;
            }
            set {
                if ((this.AccessCredentialsLimitField.Equals(value) != true)) {
                    this.AccessCredentialsLimitField = value;
                    this.RaisePropertyChanged("AccessCredentialsLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccessDoorGroupsLimit {
            get {
                return this.AccessDoorGroupsLimitField;
            }
            set {
                if ((this.AccessDoorGroupsLimitField.Equals(value) != true)) {
                    this.AccessDoorGroupsLimitField = value;
                    this.RaisePropertyChanged("AccessDoorGroupsLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccessDoorsLimit {
            get {
                return this.AccessDoorsLimitField;
            }
            set {
                if ((this.AccessDoorsLimitField.Equals(value) != true)) {
                    this.AccessDoorsLimitField = value;
                    this.RaisePropertyChanged("AccessDoorsLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccessDoors_Per_AccessPoint {
            get {
                return this.AccessDoors_Per_AccessPointField;
            }
            set {
                if ((this.AccessDoors_Per_AccessPointField.Equals(value) != true)) {
                    this.AccessDoors_Per_AccessPointField = value;
                    this.RaisePropertyChanged("AccessDoors_Per_AccessPoint");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccessPointsLimit {
            get {
                return this.AccessPointsLimitField;
            }
            set {
                if ((this.AccessPointsLimitField.Equals(value) != true)) {
                    this.AccessPointsLimitField = value;
                    this.RaisePropertyChanged("AccessPointsLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccessRightsLimit {
            get {
                return this.AccessRightsLimitField;
            }
            set {
                if ((this.AccessRightsLimitField.Equals(value) != true)) {
                    this.AccessRightsLimitField = value;
                    this.RaisePropertyChanged("AccessRightsLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccessRights_Per_AccessCredentials {
            get {
                return this.AccessRights_Per_AccessCredentialsField;
            }
            set {
                if ((this.AccessRights_Per_AccessCredentialsField.Equals(value) != true)) {
                    this.AccessRights_Per_AccessCredentialsField = value;
                    this.RaisePropertyChanged("AccessRights_Per_AccessCredentials");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccessRules_Per_AccessRights {
            get {
                return this.AccessRules_Per_AccessRightsField;
            }
            set {
                if ((this.AccessRules_Per_AccessRightsField.Equals(value) != true)) {
                    this.AccessRules_Per_AccessRightsField = value;
                    this.RaisePropertyChanged("AccessRules_Per_AccessRights");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccessZonesLimit {
            get {
                return this.AccessZonesLimitField;
            }
            set {
                if ((this.AccessZonesLimitField.Equals(value) != true)) {
                    this.AccessZonesLimitField = value;
                    this.RaisePropertyChanged("AccessZonesLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AlarmZonesLimit {
            get {
                return this.AlarmZonesLimitField;
            }
            set {
                if ((this.AlarmZonesLimitField.Equals(value) != true)) {
                    this.AlarmZonesLimitField = value;
                    this.RaisePropertyChanged("AlarmZonesLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AuthenticationFactorsLimit {
            get {
                return this.AuthenticationFactorsLimitField;
            }
            set {
                if ((this.AuthenticationFactorsLimitField.Equals(value) != true)) {
                    this.AuthenticationFactorsLimitField = value;
                    this.RaisePropertyChanged("AuthenticationFactorsLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AuthenticationFactors_Per_AccessCredential {
            get {
                return this.AuthenticationFactors_Per_AccessCredentialField;
            }
            set {
                if ((this.AuthenticationFactors_Per_AccessCredentialField.Equals(value) != true)) {
                    this.AuthenticationFactors_Per_AccessCredentialField = value;
                    this.RaisePropertyChanged("AuthenticationFactors_Per_AccessCredential");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AuthenticationPoliciesLimit {
            get {
                return this.AuthenticationPoliciesLimitField;
            }
            set {
                if ((this.AuthenticationPoliciesLimitField.Equals(value) != true)) {
                    this.AuthenticationPoliciesLimitField = value;
                    this.RaisePropertyChanged("AuthenticationPoliciesLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AutomationPointGroupsLimit {
            get {
                return this.AutomationPointGroupsLimitField;
            }
            set {
                if ((this.AutomationPointGroupsLimitField.Equals(value) != true)) {
                    this.AutomationPointGroupsLimitField = value;
                    this.RaisePropertyChanged("AutomationPointGroupsLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AutomationPointsLimit {
            get {
                return this.AutomationPointsLimitField;
            }
            set {
                if ((this.AutomationPointsLimitField.Equals(value) != true)) {
                    this.AutomationPointsLimitField = value;
                    this.RaisePropertyChanged("AutomationPointsLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CalendarsLimit {
            get {
                return this.CalendarsLimitField;
            }
            set {
                if ((this.CalendarsLimitField.Equals(value) != true)) {
                    this.CalendarsLimitField = value;
                    this.RaisePropertyChanged("CalendarsLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ControlCommandsLimit {
            get {
                return this.ControlCommandsLimitField;
            }
            set {
                if ((this.ControlCommandsLimitField.Equals(value) != true)) {
                    this.ControlCommandsLimitField = value;
                    this.RaisePropertyChanged("ControlCommandsLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ControlCommands_Per_AccessDoor {
            get {
                return this.ControlCommands_Per_AccessDoorField;
            }
            set {
                if ((this.ControlCommands_Per_AccessDoorField.Equals(value) != true)) {
                    this.ControlCommands_Per_AccessDoorField = value;
                    this.RaisePropertyChanged("ControlCommands_Per_AccessDoor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ControlCommands_Per_AccessPoint {
            get {
                return this.ControlCommands_Per_AccessPointField;
            }
            set {
                if ((this.ControlCommands_Per_AccessPointField.Equals(value) != true)) {
                    this.ControlCommands_Per_AccessPointField = value;
                    this.RaisePropertyChanged("ControlCommands_Per_AccessPoint");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ControlCommands_Per_AccessZone {
            get {
                return this.ControlCommands_Per_AccessZoneField;
            }
            set {
                if ((this.ControlCommands_Per_AccessZoneField.Equals(value) != true)) {
                    this.ControlCommands_Per_AccessZoneField = value;
                    this.RaisePropertyChanged("ControlCommands_Per_AccessZone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ControlCommands_Per_AlarmZone {
            get {
                return this.ControlCommands_Per_AlarmZoneField;
            }
            set {
                if ((this.ControlCommands_Per_AlarmZoneField.Equals(value) != true)) {
                    this.ControlCommands_Per_AlarmZoneField = value;
                    this.RaisePropertyChanged("ControlCommands_Per_AlarmZone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ControlCommands_Per_AutomationPoint {
            get {
                return this.ControlCommands_Per_AutomationPointField;
            }
            set {
                if ((this.ControlCommands_Per_AutomationPointField.Equals(value) != true)) {
                    this.ControlCommands_Per_AutomationPointField = value;
                    this.RaisePropertyChanged("ControlCommands_Per_AutomationPoint");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ControlCommands_Per_MainBoard {
            get {
                return this.ControlCommands_Per_MainBoardField;
            }
            set {
                if ((this.ControlCommands_Per_MainBoardField.Equals(value) != true)) {
                    this.ControlCommands_Per_MainBoardField = value;
                    this.RaisePropertyChanged("ControlCommands_Per_MainBoard");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ControlCommands_Per_PowerSupply {
            get {
                return this.ControlCommands_Per_PowerSupplyField;
            }
            set {
                if ((this.ControlCommands_Per_PowerSupplyField.Equals(value) != true)) {
                    this.ControlCommands_Per_PowerSupplyField = value;
                    this.RaisePropertyChanged("ControlCommands_Per_PowerSupply");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CredentialDataInputsLimit {
            get {
                return this.CredentialDataInputsLimitField;
            }
            set {
                if ((this.CredentialDataInputsLimitField.Equals(value) != true)) {
                    this.CredentialDataInputsLimitField = value;
                    this.RaisePropertyChanged("CredentialDataInputsLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CredentialsDataInput_Per_AccessPoint {
            get {
                return this.CredentialsDataInput_Per_AccessPointField;
            }
            set {
                if ((this.CredentialsDataInput_Per_AccessPointField.Equals(value) != true)) {
                    this.CredentialsDataInput_Per_AccessPointField = value;
                    this.RaisePropertyChanged("CredentialsDataInput_Per_AccessPoint");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FunctionKeysLimit {
            get {
                return this.FunctionKeysLimitField;
            }
            set {
                if ((this.FunctionKeysLimitField.Equals(value) != true)) {
                    this.FunctionKeysLimitField = value;
                    this.RaisePropertyChanged("FunctionKeysLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FunctionKeys_Per_AccessDoor {
            get {
                return this.FunctionKeys_Per_AccessDoorField;
            }
            set {
                if ((this.FunctionKeys_Per_AccessDoorField.Equals(value) != true)) {
                    this.FunctionKeys_Per_AccessDoorField = value;
                    this.RaisePropertyChanged("FunctionKeys_Per_AccessDoor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FunctionKeys_Per_AccessPoint {
            get {
                return this.FunctionKeys_Per_AccessPointField;
            }
            set {
                if ((this.FunctionKeys_Per_AccessPointField.Equals(value) != true)) {
                    this.FunctionKeys_Per_AccessPointField = value;
                    this.RaisePropertyChanged("FunctionKeys_Per_AccessPoint");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FunctionKeys_Per_AccessZone {
            get {
                return this.FunctionKeys_Per_AccessZoneField;
            }
            set {
                if ((this.FunctionKeys_Per_AccessZoneField.Equals(value) != true)) {
                    this.FunctionKeys_Per_AccessZoneField = value;
                    this.RaisePropertyChanged("FunctionKeys_Per_AccessZone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FunctionKeys_Per_AlarmZone {
            get {
                return this.FunctionKeys_Per_AlarmZoneField;
            }
            set {
                if ((this.FunctionKeys_Per_AlarmZoneField.Equals(value) != true)) {
                    this.FunctionKeys_Per_AlarmZoneField = value;
                    this.RaisePropertyChanged("FunctionKeys_Per_AlarmZone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FunctionKeys_Per_AutomationPoint {
            get {
                return this.FunctionKeys_Per_AutomationPointField;
            }
            set {
                if ((this.FunctionKeys_Per_AutomationPointField.Equals(value) != true)) {
                    this.FunctionKeys_Per_AutomationPointField = value;
                    this.RaisePropertyChanged("FunctionKeys_Per_AutomationPoint");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FunctionKeys_Per_MainBoard {
            get {
                return this.FunctionKeys_Per_MainBoardField;
            }
            set {
                if ((this.FunctionKeys_Per_MainBoardField.Equals(value) != true)) {
                    this.FunctionKeys_Per_MainBoardField = value;
                    this.RaisePropertyChanged("FunctionKeys_Per_MainBoard");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FunctionKeys_Per_PowerSupply {
            get {
                return this.FunctionKeys_Per_PowerSupplyField;
            }
            set {
                if ((this.FunctionKeys_Per_PowerSupplyField.Equals(value) != true)) {
                    this.FunctionKeys_Per_PowerSupplyField = value;
                    this.RaisePropertyChanged("FunctionKeys_Per_PowerSupply");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int InputsLimit {
            get {
                return this.InputsLimitField;
            }
            set {
                if ((this.InputsLimitField.Equals(value) != true)) {
                    this.InputsLimitField = value;
                    this.RaisePropertyChanged("InputsLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Inputs_Per_AccessDoor {
            get {
                return this.Inputs_Per_AccessDoorField;
            }
            set {
                if ((this.Inputs_Per_AccessDoorField.Equals(value) != true)) {
                    this.Inputs_Per_AccessDoorField = value;
                    this.RaisePropertyChanged("Inputs_Per_AccessDoor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Inputs_Per_AccessPoint {
            get {
                return this.Inputs_Per_AccessPointField;
            }
            set {
                if ((this.Inputs_Per_AccessPointField.Equals(value) != true)) {
                    this.Inputs_Per_AccessPointField = value;
                    this.RaisePropertyChanged("Inputs_Per_AccessPoint");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Inputs_Per_AccessZone {
            get {
                return this.Inputs_Per_AccessZoneField;
            }
            set {
                if ((this.Inputs_Per_AccessZoneField.Equals(value) != true)) {
                    this.Inputs_Per_AccessZoneField = value;
                    this.RaisePropertyChanged("Inputs_Per_AccessZone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Inputs_Per_AlarmZone {
            get {
                return this.Inputs_Per_AlarmZoneField;
            }
            set {
                if ((this.Inputs_Per_AlarmZoneField.Equals(value) != true)) {
                    this.Inputs_Per_AlarmZoneField = value;
                    this.RaisePropertyChanged("Inputs_Per_AlarmZone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Inputs_Per_AutomationPoint {
            get {
                return this.Inputs_Per_AutomationPointField;
            }
            set {
                if ((this.Inputs_Per_AutomationPointField.Equals(value) != true)) {
                    this.Inputs_Per_AutomationPointField = value;
                    this.RaisePropertyChanged("Inputs_Per_AutomationPoint");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Inputs_Per_MainBoard {
            get {
                return this.Inputs_Per_MainBoardField;
            }
            set {
                if ((this.Inputs_Per_MainBoardField.Equals(value) != true)) {
                    this.Inputs_Per_MainBoardField = value;
                    this.RaisePropertyChanged("Inputs_Per_MainBoard");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Inputs_Per_PowerSupply {
            get {
                return this.Inputs_Per_PowerSupplyField;
            }
            set {
                if ((this.Inputs_Per_PowerSupplyField.Equals(value) != true)) {
                    this.Inputs_Per_PowerSupplyField = value;
                    this.RaisePropertyChanged("Inputs_Per_PowerSupply");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OutputsLimit {
            get {
                return this.OutputsLimitField;
            }
            set {
                if ((this.OutputsLimitField.Equals(value) != true)) {
                    this.OutputsLimitField = value;
                    this.RaisePropertyChanged("OutputsLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Outputs_Per_AccessDoor {
            get {
                return this.Outputs_Per_AccessDoorField;
            }
            set {
                if ((this.Outputs_Per_AccessDoorField.Equals(value) != true)) {
                    this.Outputs_Per_AccessDoorField = value;
                    this.RaisePropertyChanged("Outputs_Per_AccessDoor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Outputs_Per_AccessPoint {
            get {
                return this.Outputs_Per_AccessPointField;
            }
            set {
                if ((this.Outputs_Per_AccessPointField.Equals(value) != true)) {
                    this.Outputs_Per_AccessPointField = value;
                    this.RaisePropertyChanged("Outputs_Per_AccessPoint");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Outputs_Per_AccessZone {
            get {
                return this.Outputs_Per_AccessZoneField;
            }
            set {
                if ((this.Outputs_Per_AccessZoneField.Equals(value) != true)) {
                    this.Outputs_Per_AccessZoneField = value;
                    this.RaisePropertyChanged("Outputs_Per_AccessZone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Outputs_Per_AlarmZone {
            get {
                return this.Outputs_Per_AlarmZoneField;
            }
            set {
                if ((this.Outputs_Per_AlarmZoneField.Equals(value) != true)) {
                    this.Outputs_Per_AlarmZoneField = value;
                    this.RaisePropertyChanged("Outputs_Per_AlarmZone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Outputs_Per_AutomationPoint {
            get {
                return this.Outputs_Per_AutomationPointField;
            }
            set {
                if ((this.Outputs_Per_AutomationPointField.Equals(value) != true)) {
                    this.Outputs_Per_AutomationPointField = value;
                    this.RaisePropertyChanged("Outputs_Per_AutomationPoint");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Outputs_Per_MainBoard {
            get {
                return this.Outputs_Per_MainBoardField;
            }
            set {
                if ((this.Outputs_Per_MainBoardField.Equals(value) != true)) {
                    this.Outputs_Per_MainBoardField = value;
                    this.RaisePropertyChanged("Outputs_Per_MainBoard");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Outputs_Per_PowerSupply {
            get {
                return this.Outputs_Per_PowerSupplyField;
            }
            set {
                if ((this.Outputs_Per_PowerSupplyField.Equals(value) != true)) {
                    this.Outputs_Per_PowerSupplyField = value;
                    this.RaisePropertyChanged("Outputs_Per_PowerSupply");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Periods_Per_Calendar {
            get {
                return this.Periods_Per_CalendarField;
            }
            set {
                if ((this.Periods_Per_CalendarField.Equals(value) != true)) {
                    this.Periods_Per_CalendarField = value;
                    this.RaisePropertyChanged("Periods_Per_Calendar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Periods_Per_Schedule {
            get {
                return this.Periods_Per_ScheduleField;
            }
            set {
                if ((this.Periods_Per_ScheduleField.Equals(value) != true)) {
                    this.Periods_Per_ScheduleField = value;
                    this.RaisePropertyChanged("Periods_Per_Schedule");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PowerSuppliesLimit {
            get {
                return this.PowerSuppliesLimitField;
            }
            set {
                if ((this.PowerSuppliesLimitField.Equals(value) != true)) {
                    this.PowerSuppliesLimitField = value;
                    this.RaisePropertyChanged("PowerSuppliesLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SchedulesLimit {
            get {
                return this.SchedulesLimitField;
            }
            set {
                if ((this.SchedulesLimitField.Equals(value) != true)) {
                    this.SchedulesLimitField = value;
                    this.RaisePropertyChanged("SchedulesLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SpecialEvents_Per_Schedule {
            get {
                return this.SpecialEvents_Per_ScheduleField;
            }
            set {
                if ((this.SpecialEvents_Per_ScheduleField.Equals(value) != true)) {
                    this.SpecialEvents_Per_ScheduleField = value;
                    this.RaisePropertyChanged("SpecialEvents_Per_Schedule");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SpecialEvents_Periods_Per_Schedule {
            get {
                return this.SpecialEvents_Periods_Per_ScheduleField;
            }
            set {
                if ((this.SpecialEvents_Periods_Per_ScheduleField.Equals(value) != true)) {
                    this.SpecialEvents_Periods_Per_ScheduleField = value;
                    this.RaisePropertyChanged("SpecialEvents_Periods_Per_Schedule");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TimeAttendanceModesLimit {
            get {
                return this.TimeAttendanceModesLimitField;
            }
            set {
                if ((this.TimeAttendanceModesLimitField.Equals(value) != true)) {
                    this.TimeAttendanceModesLimitField = value;
                    this.RaisePropertyChanged("TimeAttendanceModesLimit");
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
