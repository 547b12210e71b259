namespace SeldeVia.SessionManagement {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SessionManagementServiceClient : System.ServiceModel.ClientBase<ISessionManagementService>, ISessionManagementService {
        
        public SessionManagementServiceClient() {
        }
        
        public SessionManagementServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SessionManagementServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SessionManagementServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SessionManagementServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Guid Connect(string login, string password) {
            return base.Channel.Connect(login, password);
        }
        
        public System.Threading.Tasks.Task<System.Guid> ConnectAsync(string login, string password) {
            return base.Channel.ConnectAsync(login, password);
        }
        
        public bool Disconnect(System.Guid sessionToken) {
            return base.Channel.Disconnect(sessionToken);
        }
        
        public System.Threading.Tasks.Task<bool> DisconnectAsync(System.Guid sessionToken) {
            return base.Channel.DisconnectAsync(sessionToken);
        }
        
        public SeldeVia.SessionManagement.OperatorData GetOperatorBySession(System.Guid sessionToken) {
            return base.Channel.GetOperatorBySession(sessionToken);
        }
        
        public System.Threading.Tasks.Task<SeldeVia.SessionManagement.OperatorData> GetOperatorBySessionAsync(System.Guid sessionToken) {
            return base.Channel.GetOperatorBySessionAsync(sessionToken);
        }
        
        public SeldeVia.SessionManagement.OperatorSettingsData GetOperatorSettingsBySession(System.Guid sessionToken) {
            return base.Channel.GetOperatorSettingsBySession(sessionToken);
        }
        
        public System.Threading.Tasks.Task<SeldeVia.SessionManagement.OperatorSettingsData> GetOperatorSettingsBySessionAsync(System.Guid sessionToken) {
            return base.Channel.GetOperatorSettingsBySessionAsync(sessionToken);
        }
        
        public bool HasPermissions(short systemObjectCode, short commandCode, System.Guid sessionToken) {
            return base.Channel.HasPermissions(systemObjectCode, commandCode, sessionToken);
        }
        
        public System.Threading.Tasks.Task<bool> HasPermissionsAsync(short systemObjectCode, short commandCode, System.Guid sessionToken) {
            return base.Channel.HasPermissionsAsync(systemObjectCode, commandCode, sessionToken);
        }
    }
}
