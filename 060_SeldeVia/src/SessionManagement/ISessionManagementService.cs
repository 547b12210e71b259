/*
 * Declares the client WCF contract for sessions. Connect exchanges a login and password for a
 * System.Guid. The other operations take a Guid as sessionToken to end a session, read the
 * operator and the operator's settings, or check a permission. Connect is the only operation in
 * these contracts that returns a Guid, so it has to run before any call that needs a token,
 * including the event-log queries. Each operation has a Task-returning Async twin sharing its
 * Action.
 */
namespace SeldeVia.SessionManagement {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://www.vendor.example/services", ConfigurationName="SessionManagement.ISessionManagementService")]
    public interface ISessionManagementService {
        
        /// <summary>
        /// Both credentials travel as plain string parameters in the request message, so their
        /// protection depends on the binding configured for the endpoint.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/ISessionManagementService/Connect", ReplyAction="http://www.vendor.example/services/ISessionManagementService/ConnectResponse")]
        System.Guid Connect(string login, string password);
        
        /// <summary>
        /// Async twin of Connect; the Guid is available only once the Task completes.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/ISessionManagementService/Connect", ReplyAction="http://www.vendor.example/services/ISessionManagementService/ConnectResponse")]
        System.Threading.Tasks.Task<System.Guid> ConnectAsync(string login, string password);
        
        /// <summary>
        /// Returns a bool rather than nothing, so the caller gets an explicit reply to check as
        /// well as any fault.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/ISessionManagementService/Disconnect", ReplyAction="http://www.vendor.example/services/ISessionManagementService/DisconnectResponse")]
        bool Disconnect(System.Guid sessionToken);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/ISessionManagementService/Disconnect", ReplyAction="http://www.vendor.example/services/ISessionManagementService/DisconnectResponse")]
        System.Threading.Tasks.Task<bool> DisconnectAsync(System.Guid sessionToken);
        
        /// <summary>
        /// OperatorData and OperatorSettingsData come from separate operations, so reading both
        /// takes two round trips with the same token.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/ISessionManagementService/GetOperatorBySession", ReplyAction="http://www.vendor.example/services/ISessionManagementService/GetOperatorBySessionRespo" +
            "nse")]
        OperatorData GetOperatorBySession(System.Guid sessionToken);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/ISessionManagementService/GetOperatorBySession", ReplyAction="http://www.vendor.example/services/ISessionManagementService/GetOperatorBySessionRespo" +
            "nse")]
        System.Threading.Tasks.Task<OperatorData> GetOperatorBySessionAsync(System.Guid sessionToken);
        
        /// <summary>
        /// Shares the token argument with GetOperatorBySession but returns the separate
        /// OperatorSettingsData type.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/ISessionManagementService/GetOperatorSettingsBySession", ReplyAction="http://www.vendor.example/services/ISessionManagementService/GetOperatorSettingsByS" +
            "essionResponse")]
        OperatorSettingsData GetOperatorSettingsBySession(System.Guid sessionToken);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/ISessionManagementService/GetOperatorSettingsBySession", ReplyAction="http://www.vendor.example/services/ISessionManagementService/GetOperatorSettingsByS" +
            "essionResponse")]
        System.Threading.Tasks.Task<OperatorSettingsData> GetOperatorSettingsBySessionAsync(System.Guid sessionToken);
        
        /// <summary>
        /// Takes two short codes, each limited to -32768 through 32767, plus the token, and returns
        /// one bool for that pair of codes.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/ISessionManagementService/HasPermissions", ReplyAction="http://www.vendor.example/services/ISessionManagementService/HasPermissionsResponse")]
        bool HasPermissions(short systemObjectCode, short commandCode, System.Guid sessionToken);
        
        /// <summary>
        /// Async twin of HasPermissions with identical parameters and Action.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/ISessionManagementService/HasPermissions", ReplyAction="http://www.vendor.example/services/ISessionManagementService/HasPermissionsResponse")]
        System.Threading.Tasks.Task<bool> HasPermissionsAsync(short systemObjectCode, short commandCode, System.Guid sessionToken);
    }
}
