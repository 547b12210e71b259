namespace SeldeVia.LicenseManagementService {
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="X509SignedLicense", Namespace="http://schemas.datacontract.org/2004/07/Dratara.Infrastructure.Licensing")]
    public class X509SignedLicense : License {
        public X509SignedLicense() {
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LicenseManagementServiceClient : System.ServiceModel.ClientBase<ILicenseManagementService>, ILicenseManagementService {
        public LicenseManagementServiceClient() {
        }

        public LicenseManagementServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public LicenseManagementServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public LicenseManagementServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public LicenseManagementServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public object GetSoftwarePublicKey(string product) {
            return base.Channel.GetSoftwarePublicKey(product);
        }

        public System.Threading.Tasks.Task<object> GetSoftwarePublicKeyAsync(string product) {
            return base.Channel.GetSoftwarePublicKeyAsync(product);
        }

        public object GetLicense(string product) {
            return base.Channel.GetLicense(product);
        }

        public System.Threading.Tasks.Task<object> GetLicenseAsync(string product) {
            return base.Channel.GetLicenseAsync(product);
        }

        public LicenseState GetLicenseStatus(string product) {
            return base.Channel.GetLicenseStatus(product);
        }

        public System.Threading.Tasks.Task<LicenseState> GetLicenseStatusAsync(string product) {
            return base.Channel.GetLicenseStatusAsync(product);
        }

        public bool Ping() {
            return base.Channel.Ping();
        }

        public System.Threading.Tasks.Task<bool> PingAsync() {
            return base.Channel.PingAsync();
        }
    }
}
