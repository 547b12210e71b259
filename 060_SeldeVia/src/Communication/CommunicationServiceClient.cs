namespace SeldeVia.Communication {
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CommunicationServiceClient : ClientBase<ICommunicationService>, ICommunicationService {
        public CommunicationServiceClient() {
        }

        public CommunicationServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        public CommunicationServiceClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public CommunicationServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CommunicationServiceClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }
        
        public int RemoteCommand(short objectType, int objectId, int functionCode, string functionParameterValue, bool raiseEvents, bool checkRights, bool checkObjectRights, bool checkParameterRights, int credentialId, System.Guid sessionToken) {
            return base.Channel.RemoteCommand(objectType, objectId, functionCode, functionParameterValue, raiseEvents, checkRights, checkObjectRights, checkParameterRights, credentialId, sessionToken);
        }

        public System.Threading.Tasks.Task<int> RemoteCommandAsync(short objectType, int objectId, int functionCode, string functionParameterValue, bool raiseEvents, bool checkRights, bool checkObjectRights, bool checkParameterRights, int credentialId, System.Guid sessionToken) {
            return base.Channel.RemoteCommandAsync(objectType, objectId, functionCode, functionParameterValue, raiseEvents, checkRights, checkObjectRights, checkParameterRights, credentialId, sessionToken);
        }

        public int SetControllerDateTime(int controllerId, System.DateTime dateTime, System.Guid sessionToken) {
            return base.Channel.SetControllerDateTime(controllerId, dateTime, sessionToken);
        }
        
        public System.Threading.Tasks.Task<int> SetControllerDateTimeAsync(int controllerId, System.DateTime dateTime, System.Guid sessionToken) {
            return base.Channel.SetControllerDateTimeAsync(controllerId, dateTime, sessionToken);
        }
        
        public int RunGlobalCommand(int compositeCommandId, int credentialId, System.Guid sessionToken) {
            return base.Channel.RunGlobalCommand(compositeCommandId, credentialId, sessionToken);
        }

        public System.Threading.Tasks.Task<int> RunGlobalCommandAsync(int compositeCommandId, int credentialId, System.Guid sessionToken) {
            return base.Channel.RunGlobalCommandAsync(compositeCommandId, credentialId, sessionToken);
        }

        public int RegisterGlobalCommand(int compositeCommandId, int credentialId, System.DateTime executionTime, System.Guid sessionToken) {
            return base.Channel.RegisterGlobalCommand(compositeCommandId, credentialId, executionTime, sessionToken);
        }

        public System.Threading.Tasks.Task<int> RegisterGlobalCommandAsync(int compositeCommandId, int credentialId, System.DateTime executionTime, System.Guid sessionToken) {
            return base.Channel.RegisterGlobalCommandAsync(compositeCommandId, credentialId, executionTime, sessionToken);
        }
        
        public int RunConfigurationSynchronization(System.Guid sessionToken) {
            return base.Channel.RunConfigurationSynchronization(sessionToken);
        }

        public System.Threading.Tasks.Task<int> RunConfigurationSynchronizationAsync(System.Guid sessionToken) {
            return base.Channel.RunConfigurationSynchronizationAsync(sessionToken);
        }

        public int RegisterConfigurationSynchronization(System.DateTime executionTime, System.Guid sessionToken) {
            return base.Channel.RegisterConfigurationSynchronization(executionTime, sessionToken);
        }
        
        public System.Threading.Tasks.Task<int> RegisterConfigurationSynchronizationAsync(System.DateTime executionTime, System.Guid sessionToken) {
            return base.Channel.RegisterConfigurationSynchronizationAsync(executionTime, sessionToken);
        }
        
        public int GetTaskState(int taskId, System.Guid sessionToken) {
            return base.Channel.GetTaskState(taskId, sessionToken);
        }
        
        public System.Threading.Tasks.Task<int> GetTaskStateAsync(int taskId, System.Guid sessionToken) {
            return base.Channel.GetTaskStateAsync(taskId, sessionToken);
        }

        public int GetTaskProgress(int taskId, System.Guid sessionToken) {
            return base.Channel.GetTaskProgress(taskId, sessionToken);
        }

        public System.Threading.Tasks.Task<int> GetTaskProgressAsync(int taskId, System.Guid sessionToken) {
            return base.Channel.GetTaskProgressAsync(taskId, sessionToken);
        }
        
        public LongRunningTaskLogData[] GetTaskLogs(int taskId, System.Guid sessionToken) {
            return base.Channel.GetTaskLogs(taskId, sessionToken);
        }
        
        public System.Threading.Tasks.Task<LongRunningTaskLogData[]> GetTaskLogsAsync(int taskId, System.Guid sessionToken) {
            return base.Channel.GetTaskLogsAsync(taskId, sessionToken);
        }

        public int RunProcess(int processId, System.Guid sessionToken) {
            return base.Channel.RunProcess(processId, sessionToken);
        }

        public System.Threading.Tasks.Task<int> RunProcessAsync(int processId, System.Guid sessionToken) {
            return base.Channel.RunProcessAsync(processId, sessionToken);
        }
        
        public int StopProcess(int processId, System.Guid sessionToken) {
            return base.Channel.StopProcess(processId, sessionToken);
        }
        
        public System.Threading.Tasks.Task<int> StopProcessAsync(int processId, System.Guid sessionToken) {
            return base.Channel.StopProcessAsync(processId, sessionToken);
        }

        public int IsProcessActive(int processId, System.Guid sessionToken) {
            return base.Channel.IsProcessActive(processId, sessionToken);
        }
        
        public System.Threading.Tasks.Task<int> IsProcessActiveAsync(int processId, System.Guid sessionToken) {
            return base.Channel.IsProcessActiveAsync(processId, sessionToken);
        }

        public string GetLastErrorMessage() {
            return base.Channel.GetLastErrorMessage();
        }
        
        public System.Threading.Tasks.Task<string> GetLastErrorMessageAsync() {
            return base.Channel.GetLastErrorMessageAsync();
        }

        public bool GrantRemoteAuthorization(int requestId, string processName, System.Guid sessionToken) {
            return base.Channel.GrantRemoteAuthorization(requestId, processName, sessionToken);
        }
        
        public System.Threading.Tasks.Task<bool> GrantRemoteAuthorizationAsync(int requestId, string processName, System.Guid sessionToken) {
            return base.Channel.GrantRemoteAuthorizationAsync(requestId, processName, sessionToken);
        }

        public bool DenyRemoteAuthorization(int requestId, string processName, System.Guid sessionToken) {
            return base.Channel.DenyRemoteAuthorization(requestId, processName, sessionToken);
        }

        public System.Threading.Tasks.Task<bool> DenyRemoteAuthorizationAsync(int requestId, string processName, System.Guid sessionToken) {
            return base.Channel.DenyRemoteAuthorizationAsync(requestId, processName, sessionToken);
        }
        
        public RemoteAuthorizationRequestData[] TakeRemoteAuthorizationRequestStartingFrom(int requestId, System.Guid sessionToken) {
            return base.Channel.TakeRemoteAuthorizationRequestStartingFrom(requestId, sessionToken);
        }

        public System.Threading.Tasks.Task<RemoteAuthorizationRequestData[]> TakeRemoteAuthorizationRequestStartingFromAsync(int requestId, System.Guid sessionToken) {
            return base.Channel.TakeRemoteAuthorizationRequestStartingFromAsync(requestId, sessionToken);
        }

        public RemoteAuthorizationRequestData[] GetRemoteAuthorizationRequestBetweenDates(System.DateTime startDateTime, System.DateTime endDateTime, System.Guid sessionToken) {
            return base.Channel.GetRemoteAuthorizationRequestBetweenDates(startDateTime, endDateTime, sessionToken);
        }

        public System.Threading.Tasks.Task<RemoteAuthorizationRequestData[]> GetRemoteAuthorizationRequestBetweenDatesAsync(System.DateTime startDateTime, System.DateTime endDateTime, System.Guid sessionToken) {
            return base.Channel.GetRemoteAuthorizationRequestBetweenDatesAsync(startDateTime, endDateTime, sessionToken);
        }
        
        public RemoteAuthorizationRequestData[] GetRemoteAuthorizationRequestByState(byte state, System.Guid sessionToken) {
            return base.Channel.GetRemoteAuthorizationRequestByState(state, sessionToken);
        }
        
        public System.Threading.Tasks.Task<RemoteAuthorizationRequestData[]> GetRemoteAuthorizationRequestByStateAsync(byte state, System.Guid sessionToken) {
            return base.Channel.GetRemoteAuthorizationRequestByStateAsync(state, sessionToken);
        }
        
        public int GetLastRemoteAuthorizationRequestId(System.Guid sessionToken) {
            return base.Channel.GetLastRemoteAuthorizationRequestId(sessionToken);
        }
        
        public System.Threading.Tasks.Task<int> GetLastRemoteAuthorizationRequestIdAsync(System.Guid sessionToken) {
            return base.Channel.GetLastRemoteAuthorizationRequestIdAsync(sessionToken);
        }
    }
}
