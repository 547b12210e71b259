namespace SeldeVia.Communication {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.dratara.pl/communication", ConfigurationName="Communication.ICommunicationService")]
    public interface ICommunicationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/RemoteCommand", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/RemoteCommandResponse")]
        int RemoteCommand(short objectType, int objectId, int functionCode, string functionParameterValue, bool raiseEvents, bool checkRights, bool checkObjectRights, bool checkParameterRights, int credentialId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/RemoteCommand", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/RemoteCommandResponse")]
        System.Threading.Tasks.Task<int> RemoteCommandAsync(short objectType, int objectId, int functionCode, string functionParameterValue, bool raiseEvents, bool checkRights, bool checkObjectRights, bool checkParameterRights, int credentialId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/SetControllerDateTime", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/SetControllerDateTimeRespo" +
            "nse")]
        int SetControllerDateTime(int controllerId, System.DateTime dateTime, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/SetControllerDateTime", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/SetControllerDateTimeRespo" +
            "nse")]
        System.Threading.Tasks.Task<int> SetControllerDateTimeAsync(int controllerId, System.DateTime dateTime, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/RunGlobalCommand", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/RunGlobalCommandResponse" +
            "")]
        int RunGlobalCommand(int compositeCommandId, int credentialId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/RunGlobalCommand", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/RunGlobalCommandResponse" +
            "")]
        System.Threading.Tasks.Task<int> RunGlobalCommandAsync(int compositeCommandId, int credentialId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/RegisterGlobalCommand", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/RegisterGlobalCommandRespo" +
            "nse")]
        int RegisterGlobalCommand(int compositeCommandId, int credentialId, System.DateTime executionTime, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/RegisterGlobalCommand", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/RegisterGlobalCommandRespo" +
            "nse")]
        System.Threading.Tasks.Task<int> RegisterGlobalCommandAsync(int compositeCommandId, int credentialId, System.DateTime executionTime, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/RunConfigurationSynchronizati" +
            "on", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/RunConfigurationSynchronizati" +
            "onResponse")]
        int RunConfigurationSynchronization(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/RunConfigurationSynchronizati" +
            "on", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/RunConfigurationSynchronizati" +
            "onResponse")]
        System.Threading.Tasks.Task<int> RunConfigurationSynchronizationAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/RegisterConfigurationSync" +
            "hronization", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/RegisterConfigurationSync" +
            "hronizationResponse")]
        int RegisterConfigurationSynchronization(System.DateTime executionTime, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/RegisterConfigurationSync" +
            "hronization", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/RegisterConfigurationSync" +
            "hronizationResponse")]
        System.Threading.Tasks.Task<int> RegisterConfigurationSynchronizationAsync(System.DateTime executionTime, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/GetTaskState", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/GetTaskStateResponse")]
        int GetTaskState(int taskId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/GetTaskState", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/GetTaskStateResponse")]
        System.Threading.Tasks.Task<int> GetTaskStateAsync(int taskId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/GetTaskProgress", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/GetTaskProgressResponse")]
        int GetTaskProgress(int taskId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/GetTaskProgress", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/GetTaskProgressResponse")]
        System.Threading.Tasks.Task<int> GetTaskProgressAsync(int taskId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/GetTaskLogs", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/GetTaskLogsResponse")]
        SeldeVia.LongRunningTaskLogData[] GetTaskLogs(int taskId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/GetTaskLogs", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/GetTaskLogsResponse")]
        System.Threading.Tasks.Task<SeldeVia.LongRunningTaskLogData[]> GetTaskLogsAsync(int taskId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/RunProcess", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/RunProcessResponse")]
        int RunProcess(int processId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/RunProcess", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/RunProcessResponse")]
        System.Threading.Tasks.Task<int> RunProcessAsync(int processId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/StopProcess", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/StopProcessResponse")]
        int StopProcess(int processId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/StopProcess", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/StopProcessResponse")]
        System.Threading.Tasks.Task<int> StopProcessAsync(int processId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/IsProcessActive", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/IsProcessActiveResponse")]
        int IsProcessActive(int processId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/IsProcessActive", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/IsProcessActiveResponse")]
        System.Threading.Tasks.Task<int> IsProcessActiveAsync(int processId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/GetLastErrorMessage", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/GetLastErrorMessageRespons" +
            "e")]
        string GetLastErrorMessage();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/GetLastErrorMessage", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/GetLastErrorMessageRespons" +
            "e")]
        System.Threading.Tasks.Task<string> GetLastErrorMessageAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/GrantRemoteAuthorization", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/GrantRemoteAuthorization" +
            "Response")]
        bool GrantRemoteAuthorization(int requestId, string processName, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/GrantRemoteAuthorization", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/GrantRemoteAuthorization" +
            "Response")]
        System.Threading.Tasks.Task<bool> GrantRemoteAuthorizationAsync(int requestId, string processName, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/DenyRemoteAuthorization", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/DenyRemoteAuthorizatio" +
            "nResponse")]
        bool DenyRemoteAuthorization(int requestId, string processName, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/DenyRemoteAuthorization", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/DenyRemoteAuthorizatio" +
            "nResponse")]
        System.Threading.Tasks.Task<bool> DenyRemoteAuthorizationAsync(int requestId, string processName, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/TakeRemoteAuthorizationRequ" +
            "estStartingFrom", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/TakeRemoteAuthorizationRequ" +
            "estStartingFromResponse")]
        SeldeVia.RemoteAuthorizationRequestData[] TakeRemoteAuthorizationRequestStartingFrom(int requestId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/TakeRemoteAuthorizationRequ" +
            "estStartingFrom", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/TakeRemoteAuthorizationRequ" +
            "estStartingFromResponse")]
        System.Threading.Tasks.Task<SeldeVia.RemoteAuthorizationRequestData[]> TakeRemoteAuthorizationRequestStartingFromAsync(int requestId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/GetRemoteAuthorizationReque" +
            "stBetweenDates", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/GetRemoteAuthorizationReque" +
            "stBetweenDatesResponse")]
        SeldeVia.RemoteAuthorizationRequestData[] GetRemoteAuthorizationRequestBetweenDates(System.DateTime startDateTime, System.DateTime endDateTime, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/GetRemoteAuthorizationReque" +
            "stBetweenDates", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/GetRemoteAuthorizationReque" +
            "stBetweenDatesResponse")]
        System.Threading.Tasks.Task<SeldeVia.RemoteAuthorizationRequestData[]> GetRemoteAuthorizationRequestBetweenDatesAsync(System.DateTime startDateTime, System.DateTime endDateTime, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/GetRemoteAuthorizationReque" +
            "stByState", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/GetRemoteAuthorizationReque" +
            "stByStateResponse")]
        SeldeVia.RemoteAuthorizationRequestData[] GetRemoteAuthorizationRequestByState(byte state, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/GetRemoteAuthorizationReque" +
            "stByState", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/GetRemoteAuthorizationReque" +
            "stByStateResponse")]
        System.Threading.Tasks.Task<SeldeVia.RemoteAuthorizationRequestData[]> GetRemoteAuthorizationRequestByStateAsync(byte state, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/GetLastRemoteAuthorization" +
            "RequestId", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/GetLastRemoteAuthorization" +
            "RequestIdResponse")]
        int GetLastRemoteAuthorizationRequestId(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.pl/communication/ICommunicationService/GetLastRemoteAuthorization" +
            "RequestId", ReplyAction="http://www.dratara.pl/communication/ICommunicationService/GetLastRemoteAuthorization" +
            "RequestIdResponse")]
        System.Threading.Tasks.Task<int> GetLastRemoteAuthorizationRequestIdAsync(System.Guid sessionToken);
    }
}
