namespace SeldeVia.ConfigurationQuery {
    /// <summary>
    /// WCF client contract of the configuration query service: every call ConfigurationQueryServiceClient hands on,
    /// each Async variant sharing its Action and ReplyAction with the synchronous one.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.vendor.example/services", ConfigurationName="ConfigurationQuery.IConfigurationQueryService")]
    public interface IConfigurationQueryService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/EraseVisitor", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/EraseVisitorResponse")]
        int EraseVisitor(int id, bool deleteWithLinkedData, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/EraseVisitor", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/EraseVisitorResponse")]
        System.Threading.Tasks.Task<int> EraseVisitorAsync(int id, bool deleteWithLinkedData, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/RestoreVisitor", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/RestoreVisitorResponse")]
        int RestoreVisitor(int id, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/RestoreVisitor", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/RestoreVisitorResponse")]
        System.Threading.Tasks.Task<int> RestoreVisitorAsync(int id, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/InsertGroup", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/InsertGroupResponse")]
        int InsertGroup(SeldeVia.ConfigurationQuery.GroupData groupData, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/InsertGroup", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/InsertGroupResponse")]
        System.Threading.Tasks.Task<int> InsertGroupAsync(SeldeVia.ConfigurationQuery.GroupData groupData, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/UpdateGroup", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/UpdateGroupResponse")]
        int UpdateGroup(SeldeVia.ConfigurationQuery.GroupData groupData, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/UpdateGroup", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/UpdateGroupResponse")]
        System.Threading.Tasks.Task<int> UpdateGroupAsync(SeldeVia.ConfigurationQuery.GroupData groupData, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/DeleteGroup", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/DeleteGroupResponse")]
        int DeleteGroup(int id, bool autoUnlinkRelatedObjects, bool deleteAssignedCredentials, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/DeleteGroup", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/DeleteGroupResponse")]
        System.Threading.Tasks.Task<int> DeleteGroupAsync(int id, bool autoUnlinkRelatedObjects, bool deleteAssignedCredentials, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/AssignGroupRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/AssignGroupRightsResponse")]
        int AssignGroupRights(int groupId, int[] accessRightsIds, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/AssignGroupRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/AssignGroupRightsResponse")]
        System.Threading.Tasks.Task<int> AssignGroupRightsAsync(int groupId, int[] accessRightsIds, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/UnassignGroupRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/UnassignGroupRightsResponse")]
        int UnassignGroupRights(int groupId, int accessRightsId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/UnassignGroupRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/UnassignGroupRightsResponse")]
        System.Threading.Tasks.Task<int> UnassignGroupRightsAsync(int groupId, int accessRightsId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/EnableAssignedGroupRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/EnableAssignedGroupRightsResponse")]
        int EnableAssignedGroupRights(int groupId, int accessRightsId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/EnableAssignedGroupRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/EnableAssignedGroupRightsResponse")]
        System.Threading.Tasks.Task<int> EnableAssignedGroupRightsAsync(int groupId, int accessRightsId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/DisableAssignedGroupRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/DisableAssignedGroupRightsResponse")]
        int DisableAssignedGroupRights(int personId, int accessRightsId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/DisableAssignedGroupRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/DisableAssignedGroupRightsResponse")]
        System.Threading.Tasks.Task<int> DisableAssignedGroupRightsAsync(int personId, int accessRightsId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetGroupById", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetGroupByIdResponse")]
        SeldeVia.ConfigurationQuery.GroupData GetGroupById(int groupId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetGroupById", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetGroupByIdResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.GroupData> GetGroupByIdAsync(int groupId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/InsertCredential", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/InsertCredentialResponse")]
        int InsertCredential(SeldeVia.ConfigurationQuery.CredentialData credentialData, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/InsertCredential", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/InsertCredentialResponse")]
        System.Threading.Tasks.Task<int> InsertCredentialAsync(SeldeVia.ConfigurationQuery.CredentialData credentialData, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/UpdateCredential", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/UpdateCredentialResponse")]
        int UpdateCredential(SeldeVia.ConfigurationQuery.CredentialData credentialData, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/UpdateCredential", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/UpdateCredentialResponse")]
        System.Threading.Tasks.Task<int> UpdateCredentialAsync(SeldeVia.ConfigurationQuery.CredentialData credentialData, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/DeleteCredential", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/DeleteCredentialResponse")]
        int DeleteCredential(int id, bool autoUnlinkRelatedObjects, bool returnFactorsToCardbox, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/DeleteCredential", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/DeleteCredentialResponse")]
        System.Threading.Tasks.Task<int> DeleteCredentialAsync(int id, bool autoUnlinkRelatedObjects, bool returnFactorsToCardbox, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/InsertAuthenticationFactor", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/InsertAuthenticationFactorResponse")]
        int InsertAuthenticationFactor(int credentialId, SeldeVia.ConfigurationQuery.FactorData factorData, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/InsertAuthenticationFactor", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/InsertAuthenticationFactorResponse")]
        System.Threading.Tasks.Task<int> InsertAuthenticationFactorAsync(int credentialId, SeldeVia.ConfigurationQuery.FactorData factorData, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/UpdateAuthenticationFactor", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/UpdateAuthenticationFactorResponse")]
        int UpdateAuthenticationFactor(SeldeVia.ConfigurationQuery.FactorData factorData, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/UpdateAuthenticationFactor", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/UpdateAuthenticationFactorResponse")]
        System.Threading.Tasks.Task<int> UpdateAuthenticationFactorAsync(SeldeVia.ConfigurationQuery.FactorData factorData, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/RemoveAuthenticationFactor", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/RemoveAuthenticationFactorResponse")]
        int RemoveAuthenticationFactor(int factorId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/RemoveAuthenticationFactor", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/RemoveAuthenticationFactorResponse")]
        System.Threading.Tasks.Task<int> RemoveAuthenticationFactorAsync(int factorId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/AssignRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/AssignRightsResponse")]
        int AssignRights(int credentialId, int[] accessRightsId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/AssignRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/AssignRightsResponse")]
        System.Threading.Tasks.Task<int> AssignRightsAsync(int credentialId, int[] accessRightsId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/UnassignRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/UnassignRightsResponse")]
        int UnassignRights(int credentialId, int accessRightsId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/UnassignRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/UnassignRightsResponse")]
        System.Threading.Tasks.Task<int> UnassignRightsAsync(int credentialId, int accessRightsId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/EnableAssignedCredentialRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/EnableAssignedCredentialRightsResponse")]
        int EnableAssignedCredentialRights(int credentialId, int accessRightsId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/EnableAssignedCredentialRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/EnableAssignedCredentialRightsResponse")]
        System.Threading.Tasks.Task<int> EnableAssignedCredentialRightsAsync(int credentialId, int accessRightsId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/DisableAssignedCredentialRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/DisableAssignedCredentialRightsResponse")]
        int DisableAssignedCredentialRights(int credentialId, int accessRightsIds, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/DisableAssignedCredentialRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/DisableAssignedCredentialRightsResponse")]
        System.Threading.Tasks.Task<int> DisableAssignedCredentialRightsAsync(int credentialId, int accessRightsIds, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/AssignRightsGroups", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/AssignRightsGroupsResponse")]
        int AssignRightsGroups(int credentialId, int[] accessRightsGroupsIds, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/AssignRightsGroups", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/AssignRightsGroupsResponse")]
        System.Threading.Tasks.Task<int> AssignRightsGroupsAsync(int credentialId, int[] accessRightsGroupsIds, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/UnassignRightsGroup", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/UnassignRightsGroupResponse")]
        int UnassignRightsGroup(int credentialId, int accessRightsGroupId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/UnassignRightsGroup", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/UnassignRightsGroupResponse")]
        System.Threading.Tasks.Task<int> UnassignRightsGroupAsync(int credentialId, int accessRightsGroupId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/EnableAssignedCredentialRightsGroup", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/EnableAssignedCredentialRightsGroupResponse")]
        int EnableAssignedCredentialRightsGroup(int credentialId, int accessRightsGroupId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/EnableAssignedCredentialRightsGroup", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/EnableAssignedCredentialRightsGroupResponse")]
        System.Threading.Tasks.Task<int> EnableAssignedCredentialRightsGroupAsync(int credentialId, int accessRightsGroupId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/DisableAssignedCredentialRightsGroup", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/DisableAssignedCredentialRightsGroupResponse")]
        int DisableAssignedCredentialRightsGroup(int credentialId, int accessRightsGroupId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/DisableAssignedCredentialRightsGroup", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/DisableAssignedCredentialRightsGroupResponse")]
        System.Threading.Tasks.Task<int> DisableAssignedCredentialRightsGroupAsync(int credentialId, int accessRightsGroupId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/HasOrganizationReadWriteAccessLevel", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/HasOrganizationReadWriteAccessLevelResponse")]
        bool HasOrganizationReadWriteAccessLevel(short systemObjectCode, int objectId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/HasOrganizationReadWriteAccessLevel", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/HasOrganizationReadWriteAccessLevelResponse")]
        System.Threading.Tasks.Task<bool> HasOrganizationReadWriteAccessLevelAsync(short systemObjectCode, int objectId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetOperatorNames", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetOperatorNamesResponse")]
        SeldeVia.ConfigurationQuery.OperatorData[] GetOperatorNames(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetOperatorNames", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetOperatorNamesResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.OperatorData[]> GetOperatorNamesAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetLastErrorMessage", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetLastErrorMessageResponse")]
        string GetLastErrorMessage();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetLastErrorMessage", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetLastErrorMessageResponse")]
        System.Threading.Tasks.Task<string> GetLastErrorMessageAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/TakeActivityLogsStartingFrom", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/TakeActivityLogsStartingFromResponse")]
        SeldeVia.ConfigurationQuery.OperatorActivityLogData[] TakeActivityLogsStartingFrom(int startingLogId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/TakeActivityLogsStartingFrom", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/TakeActivityLogsStartingFromResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.OperatorActivityLogData[]> TakeActivityLogsStartingFromAsync(int startingLogId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetLastActivityLogId", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetLastActivityLogIdResponse")]
        int GetLastActivityLogId(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetLastActivityLogId", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetLastActivityLogIdResponse")]
        System.Threading.Tasks.Task<int> GetLastActivityLogIdAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetCredentials", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialsResponse")]
        SeldeVia.ConfigurationQuery.CredentialData[] GetCredentials(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetCredentials", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialsResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.CredentialData[]> GetCredentialsAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialNames", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialNamesResponse")]
        SeldeVia.ConfigurationQuery.CredentialData[] GetCredentialNames(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialNames", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialNamesResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.CredentialData[]> GetCredentialNamesAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialsNotAssignedToUsers", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialsNotAssignedToUsersResponse")]
        SeldeVia.ConfigurationQuery.CredentialData[] GetCredentialsNotAssignedToUsers(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialsNotAssignedToUsers", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialsNotAssignedToUsersResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.CredentialData[]> GetCredentialsNotAssignedToUsersAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialsBySession", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialsBySessionResponse")]
        SeldeVia.ConfigurationQuery.CredentialData[] GetCredentialsBySession(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialsBySession", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialsBySessionResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.CredentialData[]> GetCredentialsBySessionAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetFactorTypes", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetFactorTypesResponse")]
        SeldeVia.ConfigurationQuery.FactorTypeData[] GetFactorTypes(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetFactorTypes", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetFactorTypesResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.FactorTypeData[]> GetFactorTypesAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetControllers", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetControllersResponse")]
        SeldeVia.ConfigurationQuery.AccessControllerData[] GetControllers(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetControllers", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetControllersResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AccessControllerData[]> GetControllersAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetAccessPointDoorsIds", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetAccessPointDoorsIdsResponse")]
        SeldeVia.ConfigurationQuery.AccessPointDoorData[] GetAccessPointDoorsIds(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetAccessPointDoorsIds", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetAccessPointDoorsIdsResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AccessPointDoorData[]> GetAccessPointDoorsIdsAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetDoors", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetDoorsResponse")]
        SeldeVia.ConfigurationQuery.AccessDoorData[] GetDoors(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetDoors", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetDoorsResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AccessDoorData[]> GetDoorsAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetPoints", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetPointsResponse")]
        SeldeVia.ConfigurationQuery.AccessPointData[] GetPoints(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetPoints", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetPointsResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AccessPointData[]> GetPointsAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetRightsResponse")]
        SeldeVia.ConfigurationQuery.AccessRightsData[] GetRights(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetRightsResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AccessRightsData[]> GetRightsAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetRightsNames", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetRightsNamesResponse")]
        SeldeVia.ConfigurationQuery.AccessRightsData[] GetRightsNames(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetRightsNames", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetRightsNamesResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AccessRightsData[]> GetRightsNamesAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetRightsGroups", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetRightsGroupsResponse")]
        SeldeVia.ConfigurationQuery.AccessRightsGroupData[] GetRightsGroups(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetRightsGroups", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetRightsGroupsResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AccessRightsGroupData[]> GetRightsGroupsAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetRightsGroupNames", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetRightsGroupNamesResponse")]
        SeldeVia.ConfigurationQuery.AccessRightsGroupData[] GetRightsGroupNames(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetRightsGroupNames", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetRightsGroupNamesResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AccessRightsGroupData[]> GetRightsGroupNamesAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetAssets", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetAssetsResponse")]
        SeldeVia.ConfigurationQuery.AssetData[] GetAssets(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetAssets", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetAssetsResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AssetData[]> GetAssetsAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetAssetNames", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetAssetNamesResponse")]
        SeldeVia.ConfigurationQuery.AssetData[] GetAssetNames(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetAssetNames", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetAssetNamesResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AssetData[]> GetAssetNamesAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetAssetSnapshots", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetAssetSnapshotsResponse")]
        SeldeVia.ConfigurationQuery.AssetSnapshotData[] GetAssetSnapshots(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetAssetSnapshots", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetAssetSnapshotsResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AssetSnapshotData[]> GetAssetSnapshotsAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetGroups", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetGroupsResponse")]
        SeldeVia.ConfigurationQuery.GroupData[] GetGroups(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetGroups", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetGroupsResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.GroupData[]> GetGroupsAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetGroupNames", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetGroupNamesResponse")]
        SeldeVia.ConfigurationQuery.GroupData[] GetGroupNames(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetGroupNames", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetGroupNamesResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.GroupData[]> GetGroupNamesAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetGroupSnapshots", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetGroupSnapshotsResponse")]
        SeldeVia.ConfigurationQuery.GroupSnapshotData[] GetGroupSnapshots(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetGroupSnapshots", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetGroupSnapshotsResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.GroupSnapshotData[]> GetGroupSnapshotsAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetGroupRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetGroupRightsResponse")]
        int[] GetGroupRights(int groupId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetGroupRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetGroupRightsResponse")]
        System.Threading.Tasks.Task<int[]> GetGroupRightsAsync(int groupId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetGroupRightsView", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetGroupRightsViewResponse")]
        SeldeVia.ConfigurationQuery.AssignedAccessRightsData[] GetGroupRightsView(int groupId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetGroupRightsView", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetGroupRightsViewResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AssignedAccessRightsData[]> GetGroupRightsViewAsync(int groupId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetPersons", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetPersonsResponse")]
        SeldeVia.ConfigurationQuery.PersonData[] GetPersons(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetPersons", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetPersonsResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.PersonData[]> GetPersonsAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetPersonNames", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetPersonNamesResponse")]
        SeldeVia.ConfigurationQuery.PersonData[] GetPersonNames(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetPersonNames", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetPersonNamesResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.PersonData[]> GetPersonNamesAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetPersonByName", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetPersonByNameResponse")]
        SeldeVia.ConfigurationQuery.PersonData GetPersonByName(string name, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetPersonByName", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetPersonByNameResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.PersonData> GetPersonByNameAsync(string name, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetPersonByMail", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetPersonByMailResponse")]
        SeldeVia.ConfigurationQuery.PersonData GetPersonByMail(string mailAddress, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetPersonByMail", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetPersonByMailResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.PersonData> GetPersonByMailAsync(string mailAddress, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetPersonByExternalIdentifier", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetPersonByExternalIdentifierResponse")]
        SeldeVia.ConfigurationQuery.PersonData GetPersonByExternalIdentifier(string externalId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetPersonByExternalIdentifier", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetPersonByExternalIdentifierResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.PersonData> GetPersonByExternalIdentifierAsync(string externalId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetVisitorByName", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetVisitorByNameResponse")]
        SeldeVia.ConfigurationQuery.PersonData GetVisitorByName(string name, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetVisitorByName", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetVisitorByNameResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.PersonData> GetVisitorByNameAsync(string name, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetVisitorByMail", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetVisitorByMailResponse")]
        SeldeVia.ConfigurationQuery.PersonData GetVisitorByMail(string mailAddress, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetVisitorByMail", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetVisitorByMailResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.PersonData> GetVisitorByMailAsync(string mailAddress, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetPersonRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetPersonRightsResponse")]
        int[] GetPersonRights(int personId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetPersonRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetPersonRightsResponse")]
        System.Threading.Tasks.Task<int[]> GetPersonRightsAsync(int personId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetPersonRightsView", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetPersonRightsViewResponse")]
        SeldeVia.ConfigurationQuery.AssignedAccessRightsData[] GetPersonRightsView(int personId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetPersonRightsView", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetPersonRightsViewResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AssignedAccessRightsData[]> GetPersonRightsViewAsync(int personId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetPersonSnapshots", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetPersonSnapshotsResponse")]
        SeldeVia.ConfigurationQuery.PersonSnapshotData[] GetPersonSnapshots(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetPersonSnapshots", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetPersonSnapshotsResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.PersonSnapshotData[]> GetPersonSnapshotsAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetVisitors", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetVisitorsResponse")]
        SeldeVia.ConfigurationQuery.VisitorData[] GetVisitors(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetVisitors", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetVisitorsResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.VisitorData[]> GetVisitorsAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetVisitorNames", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetVisitorNamesResponse")]
        SeldeVia.ConfigurationQuery.VisitorData[] GetVisitorNames(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetVisitorNames", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetVisitorNamesResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.VisitorData[]> GetVisitorNamesAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetAccessZones", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetAccessZonesResponse")]
        SeldeVia.ConfigurationQuery.AccessZoneData[] GetAccessZones(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetAccessZones", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetAccessZonesResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AccessZoneData[]> GetAccessZonesAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetAlarmZones", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetAlarmZonesResponse")]
        SeldeVia.ConfigurationQuery.AlarmZoneData[] GetAlarmZones(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetAlarmZones", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetAlarmZonesResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AlarmZoneData[]> GetAlarmZonesAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetAutomationPoints", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetAutomationPointsResponse")]
        SeldeVia.ConfigurationQuery.AutomationPointData[] GetAutomationPoints(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetAutomationPoints", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetAutomationPointsResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AutomationPointData[]> GetAutomationPointsAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetControlCommands", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetControlCommandsResponse")]
        SeldeVia.ConfigurationQuery.ControlCommandData[] GetControlCommands(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetControlCommands", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetControlCommandsResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.ControlCommandData[]> GetControlCommandsAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetInputs", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetInputsResponse")]
        SeldeVia.ConfigurationQuery.InputData[] GetInputs(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetInputs", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetInputsResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.InputData[]> GetInputsAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetFunctionKeys", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetFunctionKeysResponse")]
        SeldeVia.ConfigurationQuery.FunctionKeyData[] GetFunctionKeys(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetFunctionKeys", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetFunctionKeysResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.FunctionKeyData[]> GetFunctionKeysAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetOutputs", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetOutputsResponse")]
        SeldeVia.ConfigurationQuery.OutputData[] GetOutputs(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetOutputs", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetOutputsResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.OutputData[]> GetOutputsAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetNetworks", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetNetworksResponse")]
        SeldeVia.ConfigurationQuery.NetworkData[] GetNetworks(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetNetworks", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetNetworksResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.NetworkData[]> GetNetworksAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetGlobalCommands", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetGlobalCommandsResponse")]
        SeldeVia.ConfigurationQuery.GlobalCommandData[] GetGlobalCommands(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetGlobalCommands", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetGlobalCommandsResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.GlobalCommandData[]> GetGlobalCommandsAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetTimeAttendanceModes", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetTimeAttendanceModesResponse")]
        SeldeVia.ConfigurationQuery.TimeAttendanceModeData[] GetTimeAttendanceModes(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetTimeAttendanceModes", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetTimeAttendanceModesResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.TimeAttendanceModeData[]> GetTimeAttendanceModesAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialDataInputs", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialDataInputsResponse")]
        SeldeVia.ConfigurationQuery.CredentialDataInputData[] GetCredentialDataInputs(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialDataInputs", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialDataInputsResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.CredentialDataInputData[]> GetCredentialDataInputsAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetAttendanceZones", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetAttendanceZonesResponse")]
        SeldeVia.ConfigurationQuery.AttendanceZoneData[] GetAttendanceZones(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetAttendanceZones", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetAttendanceZonesResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AttendanceZoneData[]> GetAttendanceZonesAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetEntryPoints", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetEntryPointsResponse")]
        SeldeVia.ConfigurationQuery.AccessPointData[] GetEntryPoints(int attendanceZoneId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetEntryPoints", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetEntryPointsResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AccessPointData[]> GetEntryPointsAsync(int attendanceZoneId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetExitPoints", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetExitPointsResponse")]
        SeldeVia.ConfigurationQuery.AccessPointData[] GetExitPoints(int attendanceZoneId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetExitPoints", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetExitPointsResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AccessPointData[]> GetExitPointsAsync(int attendanceZoneId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetDevices", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetDevicesResponse")]
        SeldeVia.ConfigurationQuery.DeviceData[] GetDevices(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetDevices", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetDevicesResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.DeviceData[]> GetDevicesAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetDeviceObjects", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetDeviceObjectsResponse")]
        SeldeVia.ConfigurationQuery.DeviceObjectData[] GetDeviceObjects(int deviceId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetDeviceObjects", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetDeviceObjectsResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.DeviceObjectData[]> GetDeviceObjectsAsync(int deviceId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetDeviceObjectById", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetDeviceObjectByIdResponse")]
        SeldeVia.ConfigurationQuery.DeviceObjectData GetDeviceObjectById(int deviceObjectId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetDeviceObjectById", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetDeviceObjectByIdResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.DeviceObjectData> GetDeviceObjectByIdAsync(int deviceObjectId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialById", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialByIdResponse")]
        SeldeVia.ConfigurationQuery.CredentialData GetCredentialById(int credentialId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialById", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialByIdResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.CredentialData> GetCredentialByIdAsync(int credentialId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialTemplate", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialTemplateResponse")]
        SeldeVia.ConfigurationQuery.CredentialData GetCredentialTemplate(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialTemplate", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialTemplateResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.CredentialData> GetCredentialTemplateAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialRightsResponse")]
        int[] GetCredentialRights(int credentialId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialRightsResponse")]
        System.Threading.Tasks.Task<int[]> GetCredentialRightsAsync(int credentialId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialRightsView", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialRightsViewResponse")]
        SeldeVia.ConfigurationQuery.AssignedAccessRightsData[] GetCredentialRightsView(int credentialId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialRightsView", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialRightsViewResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AssignedAccessRightsData[]> GetCredentialRightsViewAsync(int credentialId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialRightsGroupsView", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialRightsGroupsViewResponse")]
        SeldeVia.ConfigurationQuery.AssignedAccessRightsGroupData[] GetCredentialRightsGroupsView(int credentialId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialRightsGroupsView", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialRightsGroupsViewResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AssignedAccessRightsGroupData[]> GetCredentialRightsGroupsViewAsync(int credentialId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialRightsGroups", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialRightsGroupsResponse")]
        int[] GetCredentialRightsGroups(int credentialId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialRightsGroups", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetCredentialRightsGroupsResponse")]
        System.Threading.Tasks.Task<int[]> GetCredentialRightsGroupsAsync(int credentialId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetAuthenticationFactorsByCredentialId", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetAuthenticationFactorsByCredentialIdResponse")]
        SeldeVia.ConfigurationQuery.FactorData[] GetAuthenticationFactorsByCredentialId(int credentialId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetAuthenticationFactorsByCredentialId", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetAuthenticationFactorsByCredentialIdResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.FactorData[]> GetAuthenticationFactorsByCredentialIdAsync(int credentialId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetAuthenticationFactorById", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetAuthenticationFactorByIdResponse")]
        SeldeVia.ConfigurationQuery.FactorData GetAuthenticationFactorById(int factorId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetAuthenticationFactorById", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetAuthenticationFactorByIdResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.FactorData> GetAuthenticationFactorByIdAsync(int factorId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetAllAccessUserCustomFieldDefinitions", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetAllAccessUserCustomFieldDefinitionsResponse")]
        SeldeVia.ConfigurationQuery.AccessUserCustomFieldValueData[] GetAllAccessUserCustomFieldDefinitions(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetAllAccessUserCustomFieldDefinitions", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetAllAccessUserCustomFieldDefinitionsResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AccessUserCustomFieldValueData[]> GetAllAccessUserCustomFieldDefinitionsAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetPersonById", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetPersonByIdResponse")]
        SeldeVia.ConfigurationQuery.PersonData GetPersonById(int personId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetPersonById", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetPersonByIdResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.PersonData> GetPersonByIdAsync(int personId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetVisitorById", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetVisitorByIdResponse")]
        SeldeVia.ConfigurationQuery.VisitorData GetVisitorById(int visitorId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetVisitorById", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetVisitorByIdResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.VisitorData> GetVisitorByIdAsync(int visitorId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetAssetById", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetAssetByIdResponse")]
        SeldeVia.ConfigurationQuery.AssetData GetAssetById(int assetId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetAssetById", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetAssetByIdResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AssetData> GetAssetByIdAsync(int assetId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetPersonCredentials", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetPersonCredentialsResponse")]
        SeldeVia.ConfigurationQuery.CredentialData[] GetPersonCredentials(int personId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetPersonCredentials", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetPersonCredentialsResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.CredentialData[]> GetPersonCredentialsAsync(int personId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetVisitorCredentials", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetVisitorCredentialsResponse")]
        SeldeVia.ConfigurationQuery.CredentialData[] GetVisitorCredentials(int visitorId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetVisitorCredentials", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetVisitorCredentialsResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.CredentialData[]> GetVisitorCredentialsAsync(int visitorId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetAssetCredentials", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetAssetCredentialsResponse")]
        SeldeVia.ConfigurationQuery.CredentialData[] GetAssetCredentials(int assetId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetAssetCredentials", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetAssetCredentialsResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.CredentialData[]> GetAssetCredentialsAsync(int assetId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetGroupCredentials", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetGroupCredentialsResponse")]
        SeldeVia.ConfigurationQuery.CredentialData[] GetGroupCredentials(int groupId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetGroupCredentials", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetGroupCredentialsResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.CredentialData[]> GetGroupCredentialsAsync(int groupId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetUserByCredential", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetUserByCredentialResponse")]
        SeldeVia.ConfigurationQuery.UserData GetUserByCredential(int credentialId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetUserByCredential", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetUserByCredentialResponse")]
        System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.UserData> GetUserByCredentialAsync(int credentialId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetMaxPersonId", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetMaxPersonIdResponse")]
        int GetMaxPersonId(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetMaxPersonId", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetMaxPersonIdResponse")]
        System.Threading.Tasks.Task<int> GetMaxPersonIdAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetMaxCredentialId", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetMaxCredentialIdResponse")]
        int GetMaxCredentialId(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetMaxCredentialId", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetMaxCredentialIdResponse")]
        System.Threading.Tasks.Task<int> GetMaxCredentialIdAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetMaxFactorId", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetMaxFactorIdResponse")]
        int GetMaxFactorId(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetMaxFactorId", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetMaxFactorIdResponse")]
        System.Threading.Tasks.Task<int> GetMaxFactorIdAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetMaxGroupId", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetMaxGroupIdResponse")]
        int GetMaxGroupId(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/GetMaxGroupId", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/GetMaxGroupIdResponse")]
        System.Threading.Tasks.Task<int> GetMaxGroupIdAsync(System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/InsertPerson", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/InsertPersonResponse")]
        int InsertPerson(SeldeVia.ConfigurationQuery.PersonData personData, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/InsertPerson", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/InsertPersonResponse")]
        System.Threading.Tasks.Task<int> InsertPersonAsync(SeldeVia.ConfigurationQuery.PersonData personData, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/UpdatePerson", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/UpdatePersonResponse")]
        int UpdatePerson(SeldeVia.ConfigurationQuery.PersonData personData, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/UpdatePerson", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/UpdatePersonResponse")]
        System.Threading.Tasks.Task<int> UpdatePersonAsync(SeldeVia.ConfigurationQuery.PersonData personData, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/DeletePerson", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/DeletePersonResponse")]
        int DeletePerson(int id, bool autoUnlinkRelatedObjects, bool deleteAssignedCredentials, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/DeletePerson", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/DeletePersonResponse")]
        System.Threading.Tasks.Task<int> DeletePersonAsync(int id, bool autoUnlinkRelatedObjects, bool deleteAssignedCredentials, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/ErasePerson", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/ErasePersonResponse")]
        int ErasePerson(int id, bool deleteWithLinkedData, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/ErasePerson", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/ErasePersonResponse")]
        System.Threading.Tasks.Task<int> ErasePersonAsync(int id, bool deleteWithLinkedData, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/RestorePerson", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/RestorePersonResponse")]
        int RestorePerson(int id, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/RestorePerson", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/RestorePersonResponse")]
        System.Threading.Tasks.Task<int> RestorePersonAsync(int id, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/AssignCredentials", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/AssignCredentialsResponse")]
        int AssignCredentials(int personId, int[] credentialIds, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/AssignCredentials", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/AssignCredentialsResponse")]
        System.Threading.Tasks.Task<int> AssignCredentialsAsync(int personId, int[] credentialIds, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/UnassignCredential", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/UnassignCredentialResponse")]
        int UnassignCredential(int personId, int credentialId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/UnassignCredential", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/UnassignCredentialResponse")]
        System.Threading.Tasks.Task<int> UnassignCredentialAsync(int personId, int credentialId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/AssignPersonRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/AssignPersonRightsResponse")]
        int AssignPersonRights(int personId, int[] accessRightsIds, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/AssignPersonRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/AssignPersonRightsResponse")]
        System.Threading.Tasks.Task<int> AssignPersonRightsAsync(int personId, int[] accessRightsIds, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/UnassignPersonRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/UnassignPersonRightsResponse")]
        int UnassignPersonRights(int personId, int accessRightsId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/UnassignPersonRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/UnassignPersonRightsResponse")]
        System.Threading.Tasks.Task<int> UnassignPersonRightsAsync(int personId, int accessRightsId, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/EnableAssignedPersonRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/EnableAssignedPersonRightsResponse")]
        int EnableAssignedPersonRights(int personId, int accessRightsIds, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/EnableAssignedPersonRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/EnableAssignedPersonRightsResponse")]
        System.Threading.Tasks.Task<int> EnableAssignedPersonRightsAsync(int personId, int accessRightsIds, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/DisableAssignedPersonRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/DisableAssignedPersonRightsResponse")]
        int DisableAssignedPersonRights(int personId, int accessRightsIds, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/DisableAssignedPersonRights", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/DisableAssignedPersonRightsResponse")]
        System.Threading.Tasks.Task<int> DisableAssignedPersonRightsAsync(int personId, int accessRightsIds, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/InsertVisitor", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/InsertVisitorResponse")]
        int InsertVisitor(SeldeVia.ConfigurationQuery.VisitorData visitorData, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/InsertVisitor", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/InsertVisitorResponse")]
        System.Threading.Tasks.Task<int> InsertVisitorAsync(SeldeVia.ConfigurationQuery.VisitorData visitorData, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/UpdateVisitor", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/UpdateVisitorResponse")]
        int UpdateVisitor(SeldeVia.ConfigurationQuery.VisitorData visitorData, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/UpdateVisitor", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/UpdateVisitorResponse")]
        System.Threading.Tasks.Task<int> UpdateVisitorAsync(SeldeVia.ConfigurationQuery.VisitorData visitorData, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/DeleteVisitor", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/DeleteVisitorResponse")]
        int DeleteVisitor(int id, bool autoUnlinkRelatedObjects, bool deleteAssignedCredentials, System.Guid sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/services/IConfigurationQueryService/DeleteVisitor", ReplyAction="http://www.vendor.example/services/IConfigurationQueryService/DeleteVisitorResponse")]
        System.Threading.Tasks.Task<int> DeleteVisitorAsync(int id, bool autoUnlinkRelatedObjects, bool deleteAssignedCredentials, System.Guid sessionToken);
    }
}
