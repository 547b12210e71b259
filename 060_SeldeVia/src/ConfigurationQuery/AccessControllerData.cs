namespace SeldeVia.ConfigurationQuery {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccessControllerData", Namespace="http://schemas.datacontract.org/2004/07/Dratara.Racs.Domain.MainModule.Dto", IsReference=true)]
    public class AccessControllerData : BaseData {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DisableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NetworkIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Disable {
            get {
                return this.DisableField;
            }
            set {
                if ((this.DisableField.Equals(value) != true)) {
                    this.DisableField = value;
                    this.RaisePropertyChanged("Disable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NetworkID {
            get {
                return this.NetworkIDField;
            }
            set {
                if ((this.NetworkIDField.Equals(value) != true)) {
                    this.NetworkIDField = value;
                    this.RaisePropertyChanged("NetworkID");
                }
            }
        }
    }
}
