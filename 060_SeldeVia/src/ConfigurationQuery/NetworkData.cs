namespace SeldeVia.ConfigurationQuery {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NetworkData", Namespace="http://schemas.datacontract.org/2004/07/Dratara.Racs.Domain.MainModule.Dto", IsReference=true)]
    public class NetworkData : BaseData {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DisableField;
        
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
    }
}
