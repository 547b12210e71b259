namespace SeldeVia.SystemReporting {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SystemReportingServiceClient : System.ServiceModel.ClientBase<ISystemReportingService>, ISystemReportingService {
        
        public SystemReportingServiceClient() {
        }
        
        public SystemReportingServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SystemReportingServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SystemReportingServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SystemReportingServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public SeldeVia.SystemReporting.AccessDoorStateData[] GetAccessDoorStatesWhichLatestUpdateIsSince(System.DateTime sinceTime, System.Guid sessionToken) {
            return base.Channel.GetAccessDoorStatesWhichLatestUpdateIsSince(sinceTime, sessionToken);
        }
        
        public System.Threading.Tasks.Task<SeldeVia.SystemReporting.AccessDoorStateData[]> GetAccessDoorStatesWhichLatestUpdateIsSinceAsync(System.DateTime sinceTime, System.Guid sessionToken) {
            return base.Channel.GetAccessDoorStatesWhichLatestUpdateIsSinceAsync(sinceTime, sessionToken);
        }
        
        public SeldeVia.SystemReporting.AccessDoorStateData[] GetAccessDoorStatesWhichLatestUpdateIsBetween(System.DateTime fromTime, System.DateTime toTime, System.Guid sessionToken) {
            return base.Channel.GetAccessDoorStatesWhichLatestUpdateIsBetween(fromTime, toTime, sessionToken);
        }
        
        public System.Threading.Tasks.Task<SeldeVia.SystemReporting.AccessDoorStateData[]> GetAccessDoorStatesWhichLatestUpdateIsBetweenAsync(System.DateTime fromTime, System.DateTime toTime, System.Guid sessionToken) {
            return base.Channel.GetAccessDoorStatesWhichLatestUpdateIsBetweenAsync(fromTime, toTime, sessionToken);
        }
        
        public SeldeVia.SystemReporting.AutomationPointStateData[] GetAutomationPointStatesWhichLatestUpdateIsSince(System.DateTime sinceTime, System.Guid sessionToken) {
            return base.Channel.GetAutomationPointStatesWhichLatestUpdateIsSince(sinceTime, sessionToken);
        }
        
        public System.Threading.Tasks.Task<SeldeVia.SystemReporting.AutomationPointStateData[]> GetAutomationPointStatesWhichLatestUpdateIsSinceAsync(System.DateTime sinceTime, System.Guid sessionToken) {
            return base.Channel.GetAutomationPointStatesWhichLatestUpdateIsSinceAsync(sinceTime, sessionToken);
        }
        
        public SeldeVia.SystemReporting.AutomationPointStateData[] GetAutomationPointStatesWhichLatestUpdateIsBetween(System.DateTime fromTime, System.DateTime toTime, System.Guid sessionToken) {
            return base.Channel.GetAutomationPointStatesWhichLatestUpdateIsBetween(fromTime, toTime, sessionToken);
        }
        
        public System.Threading.Tasks.Task<SeldeVia.SystemReporting.AutomationPointStateData[]> GetAutomationPointStatesWhichLatestUpdateIsBetweenAsync(System.DateTime fromTime, System.DateTime toTime, System.Guid sessionToken) {
            return base.Channel.GetAutomationPointStatesWhichLatestUpdateIsBetweenAsync(fromTime, toTime, sessionToken);
        }
        
        public SeldeVia.SystemReporting.AlarmZoneStateData[] GetAlarmZoneStatesWhichLatestUpdateIsSince(System.DateTime sinceTime, System.Guid sessionToken) {
            return base.Channel.GetAlarmZoneStatesWhichLatestUpdateIsSince(sinceTime, sessionToken);
        }
        
        public System.Threading.Tasks.Task<SeldeVia.SystemReporting.AlarmZoneStateData[]> GetAlarmZoneStatesWhichLatestUpdateIsSinceAsync(System.DateTime sinceTime, System.Guid sessionToken) {
            return base.Channel.GetAlarmZoneStatesWhichLatestUpdateIsSinceAsync(sinceTime, sessionToken);
        }
        
        public SeldeVia.SystemReporting.AlarmZoneStateData[] GetAlarmZoneStatesWhichLatestUpdateIsBetween(System.DateTime fromTime, System.DateTime toTime, System.Guid sessionToken) {
            return base.Channel.GetAlarmZoneStatesWhichLatestUpdateIsBetween(fromTime, toTime, sessionToken);
        }
        
        public System.Threading.Tasks.Task<SeldeVia.SystemReporting.AlarmZoneStateData[]> GetAlarmZoneStatesWhichLatestUpdateIsBetweenAsync(System.DateTime fromTime, System.DateTime toTime, System.Guid sessionToken) {
            return base.Channel.GetAlarmZoneStatesWhichLatestUpdateIsBetweenAsync(fromTime, toTime, sessionToken);
        }
        
        public SeldeVia.SystemReporting.AccessGrantedLogViewData[] GetAccessGrantedLogViewDataForUsersInsideAttendanceZone(int attendanceZoneId, System.Guid sessionToken) {
            return base.Channel.GetAccessGrantedLogViewDataForUsersInsideAttendanceZone(attendanceZoneId, sessionToken);
        }
        
        public System.Threading.Tasks.Task<SeldeVia.SystemReporting.AccessGrantedLogViewData[]> GetAccessGrantedLogViewDataForUsersInsideAttendanceZoneAsync(int attendanceZoneId, System.Guid sessionToken) {
            return base.Channel.GetAccessGrantedLogViewDataForUsersInsideAttendanceZoneAsync(attendanceZoneId, sessionToken);
        }
        
        public SeldeVia.SystemReporting.AccessGrantedLogViewData[] GetAccessGrantedLogViewDataForUsersOutsideAttendanceZone(int attendanceZoneId, System.Guid sessionToken) {
            return base.Channel.GetAccessGrantedLogViewDataForUsersOutsideAttendanceZone(attendanceZoneId, sessionToken);
        }
        
        public System.Threading.Tasks.Task<SeldeVia.SystemReporting.AccessGrantedLogViewData[]> GetAccessGrantedLogViewDataForUsersOutsideAttendanceZoneAsync(int attendanceZoneId, System.Guid sessionToken) {
            return base.Channel.GetAccessGrantedLogViewDataForUsersOutsideAttendanceZoneAsync(attendanceZoneId, sessionToken);
        }
        
        public SeldeVia.SystemReporting.AccessGrantedLogViewData[] GetAccessGrantedLogs(System.Guid sessionToken) {
            return base.Channel.GetAccessGrantedLogs(sessionToken);
        }
        
        public System.Threading.Tasks.Task<SeldeVia.SystemReporting.AccessGrantedLogViewData[]> GetAccessGrantedLogsAsync(System.Guid sessionToken) {
            return base.Channel.GetAccessGrantedLogsAsync(sessionToken);
        }
        
        public SeldeVia.SystemReporting.UserAttendanceReportData[] GetUserAttendanceReport(System.DateTime startDateTime, System.DateTime endDateTime, int attendanceZoneId, System.Guid sessionToken) {
            return base.Channel.GetUserAttendanceReport(startDateTime, endDateTime, attendanceZoneId, sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.SystemReporting.UserAttendanceReportData[]> GetUserAttendanceReportAsync(System.DateTime startDateTime, System.DateTime endDateTime, int attendanceZoneId, System.Guid sessionToken) {
            return base.Channel.GetUserAttendanceReportAsync(startDateTime, endDateTime, attendanceZoneId, sessionToken);
        }
    }
}
