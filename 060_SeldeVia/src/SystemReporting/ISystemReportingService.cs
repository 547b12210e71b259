namespace SeldeVia.SystemReporting {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.dratara.example/systemreporting", ConfigurationName="SystemReporting.ISystemReportingService")]
    public interface ISystemReportingService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.example/systemreporting/ISystemReportingService/GetAccessDoorS" +
            "tatesWhichLatestUpdateIsSince", ReplyAction="http://www.dratara.example/systemreporting/ISystemReportingService/GetAccessDoorS" +
            "tatesWhichLatestUpdateIsSinceResponse")]
        AccessDoorStateData[] GetAccessDoorStatesWhichLatestUpdateIsSince(System.DateTime sinceTime, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.example/systemreporting/ISystemReportingService/GetAccessDoorS" +
            "tatesWhichLatestUpdateIsSince", ReplyAction="http://www.dratara.example/systemreporting/ISystemReportingService/GetAccessDoorS" +
            "tatesWhichLatestUpdateIsSinceResponse")]
        System.Threading.Tasks.Task<AccessDoorStateData[]> GetAccessDoorStatesWhichLatestUpdateIsSinceAsync(System.DateTime sinceTime, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.example/systemreporting/ISystemReportingService/GetAccessDoorS" +
            "tatesWhichLatestUpdateIsBetween", ReplyAction="http://www.dratara.example/systemreporting/ISystemReportingService/GetAccessDoorS" +
            "tatesWhichLatestUpdateIsBetweenResponse")]
        AccessDoorStateData[] GetAccessDoorStatesWhichLatestUpdateIsBetween(System.DateTime fromTime, System.DateTime toTime, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.example/systemreporting/ISystemReportingService/GetAccessDoorS" +
            "tatesWhichLatestUpdateIsBetween", ReplyAction="http://www.dratara.example/systemreporting/ISystemReportingService/GetAccessDoorS" +
            "tatesWhichLatestUpdateIsBetweenResponse")]
        System.Threading.Tasks.Task<AccessDoorStateData[]> GetAccessDoorStatesWhichLatestUpdateIsBetweenAsync(System.DateTime fromTime, System.DateTime toTime, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.example/systemreporting/ISystemReportingService/GetAutomationPo" +
            "intStatesWhichLatestUpdateIsSince", ReplyAction="http://www.dratara.example/systemreporting/ISystemReportingService/GetAutomationPo" +
            "intStatesWhichLatestUpdateIsSinceResponse")]
        AutomationPointStateData[] GetAutomationPointStatesWhichLatestUpdateIsSince(System.DateTime sinceTime, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.example/systemreporting/ISystemReportingService/GetAutomationPo" +
            "intStatesWhichLatestUpdateIsSince", ReplyAction="http://www.dratara.example/systemreporting/ISystemReportingService/GetAutomationPo" +
            "intStatesWhichLatestUpdateIsSinceResponse")]
        System.Threading.Tasks.Task<AutomationPointStateData[]> GetAutomationPointStatesWhichLatestUpdateIsSinceAsync(System.DateTime sinceTime, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.example/systemreporting/ISystemReportingService/GetAutomationPo" +
            "intStatesWhichLatestUpdateIsBetween", ReplyAction="http://www.dratara.example/systemreporting/ISystemReportingService/GetAutomationPo" +
            "intStatesWhichLatestUpdateIsBetweenResponse")]
        AutomationPointStateData[] GetAutomationPointStatesWhichLatestUpdateIsBetween(System.DateTime fromTime, System.DateTime toTime, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.example/systemreporting/ISystemReportingService/GetAutomationPo" +
            "intStatesWhichLatestUpdateIsBetween", ReplyAction="http://www.dratara.example/systemreporting/ISystemReportingService/GetAutomationPo" +
            "intStatesWhichLatestUpdateIsBetweenResponse")]
        System.Threading.Tasks.Task<AutomationPointStateData[]> GetAutomationPointStatesWhichLatestUpdateIsBetweenAsync(System.DateTime fromTime, System.DateTime toTime, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.example/systemreporting/ISystemReportingService/GetAlarmZoneStat" +
            "esWhichLatestUpdateIsSince", ReplyAction="http://www.dratara.example/systemreporting/ISystemReportingService/GetAlarmZoneStat" +
            "esWhichLatestUpdateIsSinceResponse")]
        AlarmZoneStateData[] GetAlarmZoneStatesWhichLatestUpdateIsSince(System.DateTime sinceTime, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.example/systemreporting/ISystemReportingService/GetAlarmZoneStat" +
            "esWhichLatestUpdateIsSince", ReplyAction="http://www.dratara.example/systemreporting/ISystemReportingService/GetAlarmZoneStat" +
            "esWhichLatestUpdateIsSinceResponse")]
        System.Threading.Tasks.Task<AlarmZoneStateData[]> GetAlarmZoneStatesWhichLatestUpdateIsSinceAsync(System.DateTime sinceTime, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.example/systemreporting/ISystemReportingService/GetAlarmZoneStat" +
            "esWhichLatestUpdateIsBetween", ReplyAction="http://www.dratara.example/systemreporting/ISystemReportingService/GetAlarmZoneStat" +
            "esWhichLatestUpdateIsBetweenResponse")]
        AlarmZoneStateData[] GetAlarmZoneStatesWhichLatestUpdateIsBetween(System.DateTime fromTime, System.DateTime toTime, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.example/systemreporting/ISystemReportingService/GetAlarmZoneStat" +
            "esWhichLatestUpdateIsBetween", ReplyAction="http://www.dratara.example/systemreporting/ISystemReportingService/GetAlarmZoneStat" +
            "esWhichLatestUpdateIsBetweenResponse")]
        System.Threading.Tasks.Task<AlarmZoneStateData[]> GetAlarmZoneStatesWhichLatestUpdateIsBetweenAsync(System.DateTime fromTime, System.DateTime toTime, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.example/systemreporting/ISystemReportingService/GetAccessGrante" +
            "dLogViewDataForUsersInsideAttendanceZone", ReplyAction="http://www.dratara.example/systemreporting/ISystemReportingService/GetAccessGrante" +
            "dLogViewDataForUsersInsideAttendanceZoneResponse")]
        AccessGrantedLogViewData[] GetAccessGrantedLogViewDataForUsersInsideAttendanceZone(int attendanceZoneId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.example/systemreporting/ISystemReportingService/GetAccessGrante" +
            "dLogViewDataForUsersInsideAttendanceZone", ReplyAction="http://www.dratara.example/systemreporting/ISystemReportingService/GetAccessGrante" +
            "dLogViewDataForUsersInsideAttendanceZoneResponse")]
        System.Threading.Tasks.Task<AccessGrantedLogViewData[]> GetAccessGrantedLogViewDataForUsersInsideAttendanceZoneAsync(int attendanceZoneId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.example/systemreporting/ISystemReportingService/GetAccessGrante" +
            "dLogViewDataForUsersOutsideAttendanceZone", ReplyAction="http://www.dratara.example/systemreporting/ISystemReportingService/GetAccessGrante" +
            "dLogViewDataForUsersOutsideAttendanceZoneResponse")]
        AccessGrantedLogViewData[] GetAccessGrantedLogViewDataForUsersOutsideAttendanceZone(int attendanceZoneId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.example/systemreporting/ISystemReportingService/GetAccessGrante" +
            "dLogViewDataForUsersOutsideAttendanceZone", ReplyAction="http://www.dratara.example/systemreporting/ISystemReportingService/GetAccessGrante" +
            "dLogViewDataForUsersOutsideAttendanceZoneResponse")]
        System.Threading.Tasks.Task<AccessGrantedLogViewData[]> GetAccessGrantedLogViewDataForUsersOutsideAttendanceZoneAsync(int attendanceZoneId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.example/systemreporting/ISystemReportingService/GetAccessGrante" +
            "dLogs", ReplyAction="http://www.dratara.example/systemreporting/ISystemReportingService/GetAccessGrante" +
            "dLogsResponse")]
        AccessGrantedLogViewData[] GetAccessGrantedLogs(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.example/systemreporting/ISystemReportingService/GetAccessGrante" +
            "dLogs", ReplyAction="http://www.dratara.example/systemreporting/ISystemReportingService/GetAccessGrante" +
            "dLogsResponse")]
        System.Threading.Tasks.Task<AccessGrantedLogViewData[]> GetAccessGrantedLogsAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.example/systemreporting/ISystemReportingService/GetUserAttendanc" +
            "eReport", ReplyAction="http://www.dratara.example/systemreporting/ISystemReportingService/GetUserAttendanc" +
            "eReportResponse")]
        UserAttendanceReportData[] GetUserAttendanceReport(System.DateTime startDateTime, System.DateTime endDateTime, int attendanceZoneId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dratara.example/systemreporting/ISystemReportingService/GetUserAttendanc" +
            "eReport", ReplyAction="http://www.dratara.example/systemreporting/ISystemReportingService/GetUserAttendanc" +
            "eReportResponse")]
        System.Threading.Tasks.Task<UserAttendanceReportData[]> GetUserAttendanceReportAsync(System.DateTime startDateTime, System.DateTime endDateTime, int attendanceZoneId, System.Guid sessionToken);
    }
}
