namespace SeldeVia.ConfigurationQuery {


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ConfigurationQueryServiceClient : System.ServiceModel.ClientBase<SeldeVia.ConfigurationQuery.IConfigurationQueryService>, SeldeVia.ConfigurationQuery.IConfigurationQueryService {
        public ConfigurationQueryServiceClient() {
        }

        public ConfigurationQueryServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public ConfigurationQueryServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public ConfigurationQueryServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public ConfigurationQueryServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public int EraseVisitor(int id, bool deleteWithLinkedData, System.Guid sessionToken) {
            return base.Channel.EraseVisitor(id, deleteWithLinkedData, sessionToken);
        }

        public System.Threading.Tasks.Task<int> EraseVisitorAsync(int id, bool deleteWithLinkedData, System.Guid sessionToken) {
            return base.Channel.EraseVisitorAsync(id, deleteWithLinkedData, sessionToken);
        }

        public int RestoreVisitor(int id, System.Guid sessionToken) {
            return base.Channel.RestoreVisitor(id, sessionToken);
        }

        public System.Threading.Tasks.Task<int> RestoreVisitorAsync(int id, System.Guid sessionToken) {
            return base.Channel.RestoreVisitorAsync(id, sessionToken);
        }

        public int InsertGroup(SeldeVia.ConfigurationQuery.GroupData groupData, System.Guid sessionToken) {
            return base.Channel.InsertGroup(groupData, sessionToken);
        }

        public System.Threading.Tasks.Task<int> InsertGroupAsync(SeldeVia.ConfigurationQuery.GroupData groupData, System.Guid sessionToken) {
            return base.Channel.InsertGroupAsync(groupData, sessionToken);
        }

        public int UpdateGroup(SeldeVia.ConfigurationQuery.GroupData groupData, System.Guid sessionToken) {
            return base.Channel.UpdateGroup(groupData, sessionToken);
        }

        public System.Threading.Tasks.Task<int> UpdateGroupAsync(SeldeVia.ConfigurationQuery.GroupData groupData, System.Guid sessionToken) {
            return base.Channel.UpdateGroupAsync(groupData, sessionToken);
        }

        public int DeleteGroup(int id, bool autoUnlinkRelatedObjects, bool deleteAssignedCredentials, System.Guid sessionToken) {
            return base.Channel.DeleteGroup(id, autoUnlinkRelatedObjects, deleteAssignedCredentials, sessionToken);
        }

        public System.Threading.Tasks.Task<int> DeleteGroupAsync(int id, bool autoUnlinkRelatedObjects, bool deleteAssignedCredentials, System.Guid sessionToken) {
            return base.Channel.DeleteGroupAsync(id, autoUnlinkRelatedObjects, deleteAssignedCredentials, sessionToken);
        }

        public int AssignGroupRights(int groupId, int[] accessRightsIds, System.Guid sessionToken) {
            return base.Channel.AssignGroupRights(groupId, accessRightsIds, sessionToken);
        }

        public System.Threading.Tasks.Task<int> AssignGroupRightsAsync(int groupId, int[] accessRightsIds, System.Guid sessionToken) {
            return base.Channel.AssignGroupRightsAsync(groupId, accessRightsIds, sessionToken);
        }

        public int UnassignGroupRights(int groupId, int accessRightsId, System.Guid sessionToken) {
            return base.Channel.UnassignGroupRights(groupId, accessRightsId, sessionToken);
        }

        public System.Threading.Tasks.Task<int> UnassignGroupRightsAsync(int groupId, int accessRightsId, System.Guid sessionToken) {
            return base.Channel.UnassignGroupRightsAsync(groupId, accessRightsId, sessionToken);
        }

        public int EnableAssignedGroupRights(int groupId, int accessRightsId, System.Guid sessionToken) {
            return base.Channel.EnableAssignedGroupRights(groupId, accessRightsId, sessionToken);
        }

        public System.Threading.Tasks.Task<int> EnableAssignedGroupRightsAsync(int groupId, int accessRightsId, System.Guid sessionToken) {
            return base.Channel.EnableAssignedGroupRightsAsync(groupId, accessRightsId, sessionToken);
        }

        public int DisableAssignedGroupRights(int personId, int accessRightsId, System.Guid sessionToken) {
            return base.Channel.DisableAssignedGroupRights(personId, accessRightsId, sessionToken);
        }

        public System.Threading.Tasks.Task<int> DisableAssignedGroupRightsAsync(int personId, int accessRightsId, System.Guid sessionToken) {
            return base.Channel.DisableAssignedGroupRightsAsync(personId, accessRightsId, sessionToken);
        }

        public SeldeVia.ConfigurationQuery.GroupData GetGroupById(int groupId, System.Guid sessionToken) {
            return base.Channel.GetGroupById(groupId, sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.GroupData> GetGroupByIdAsync(int groupId, System.Guid sessionToken) {
            return base.Channel.GetGroupByIdAsync(groupId, sessionToken);
        }

        public int InsertCredential(SeldeVia.ConfigurationQuery.CredentialData credentialData, System.Guid sessionToken) {
            return base.Channel.InsertCredential(credentialData, sessionToken);
        }

        public System.Threading.Tasks.Task<int> InsertCredentialAsync(SeldeVia.ConfigurationQuery.CredentialData credentialData, System.Guid sessionToken) {
            return base.Channel.InsertCredentialAsync(credentialData, sessionToken);
        }

        public int UpdateCredential(SeldeVia.ConfigurationQuery.CredentialData credentialData, System.Guid sessionToken) {
            return base.Channel.UpdateCredential(credentialData, sessionToken);
        }

        public System.Threading.Tasks.Task<int> UpdateCredentialAsync(SeldeVia.ConfigurationQuery.CredentialData credentialData, System.Guid sessionToken) {
            return base.Channel.UpdateCredentialAsync(credentialData, sessionToken);
        }

        public int DeleteCredential(int id, bool autoUnlinkRelatedObjects, bool returnFactorsToCardbox, System.Guid sessionToken) {
            return base.Channel.DeleteCredential(id, autoUnlinkRelatedObjects, returnFactorsToCardbox, sessionToken);
        }

        public System.Threading.Tasks.Task<int> DeleteCredentialAsync(int id, bool autoUnlinkRelatedObjects, bool returnFactorsToCardbox, System.Guid sessionToken) {
            return base.Channel.DeleteCredentialAsync(id, autoUnlinkRelatedObjects, returnFactorsToCardbox, sessionToken);
        }

        public int InsertAuthenticationFactor(int credentialId, SeldeVia.ConfigurationQuery.FactorData factorData, System.Guid sessionToken) {
            return base.Channel.InsertAuthenticationFactor(credentialId, factorData, sessionToken);
        }

        public System.Threading.Tasks.Task<int> InsertAuthenticationFactorAsync(int credentialId, SeldeVia.ConfigurationQuery.FactorData factorData, System.Guid sessionToken) {
            return base.Channel.InsertAuthenticationFactorAsync(credentialId, factorData, sessionToken);
        }

        public int UpdateAuthenticationFactor(SeldeVia.ConfigurationQuery.FactorData factorData, System.Guid sessionToken) {
            return base.Channel.UpdateAuthenticationFactor(factorData, sessionToken);
        }

        public System.Threading.Tasks.Task<int> UpdateAuthenticationFactorAsync(SeldeVia.ConfigurationQuery.FactorData factorData, System.Guid sessionToken) {
            return base.Channel.UpdateAuthenticationFactorAsync(factorData, sessionToken);
        }

        public int RemoveAuthenticationFactor(int factorId, System.Guid sessionToken) {
            return base.Channel.RemoveAuthenticationFactor(factorId, sessionToken);
        }

        public System.Threading.Tasks.Task<int> RemoveAuthenticationFactorAsync(int factorId, System.Guid sessionToken) {
            return base.Channel.RemoveAuthenticationFactorAsync(factorId, sessionToken);
        }

        public int AssignRights(int credentialId, int[] accessRightsId, System.Guid sessionToken) {
            return base.Channel.AssignRights(credentialId, accessRightsId, sessionToken);
        }

        public System.Threading.Tasks.Task<int> AssignRightsAsync(int credentialId, int[] accessRightsId, System.Guid sessionToken) {
            return base.Channel.AssignRightsAsync(credentialId, accessRightsId, sessionToken);
        }

        public int UnassignRights(int credentialId, int accessRightsId, System.Guid sessionToken) {
            return base.Channel.UnassignRights(credentialId, accessRightsId, sessionToken);
        }

        public System.Threading.Tasks.Task<int> UnassignRightsAsync(int credentialId, int accessRightsId, System.Guid sessionToken) {
            return base.Channel.UnassignRightsAsync(credentialId, accessRightsId, sessionToken);
        }

        public int EnableAssignedCredentialRights(int credentialId, int accessRightsId, System.Guid sessionToken) {
            return base.Channel.EnableAssignedCredentialRights(credentialId, accessRightsId, sessionToken);
        }

        public System.Threading.Tasks.Task<int> EnableAssignedCredentialRightsAsync(int credentialId, int accessRightsId, System.Guid sessionToken) {
            return base.Channel.EnableAssignedCredentialRightsAsync(credentialId, accessRightsId, sessionToken);
        }

        public int DisableAssignedCredentialRights(int credentialId, int accessRightsIds, System.Guid sessionToken) {
            return base.Channel.DisableAssignedCredentialRights(credentialId, accessRightsIds, sessionToken);
        }

        public System.Threading.Tasks.Task<int> DisableAssignedCredentialRightsAsync(int credentialId, int accessRightsIds, System.Guid sessionToken) {
            return base.Channel.DisableAssignedCredentialRightsAsync(credentialId, accessRightsIds, sessionToken);
        }

        public int AssignRightsGroups(int credentialId, int[] accessRightsGroupsIds, System.Guid sessionToken) {
            return base.Channel.AssignRightsGroups(credentialId, accessRightsGroupsIds, sessionToken);
        }

        public System.Threading.Tasks.Task<int> AssignRightsGroupsAsync(int credentialId, int[] accessRightsGroupsIds, System.Guid sessionToken) {
            return base.Channel.AssignRightsGroupsAsync(credentialId, accessRightsGroupsIds, sessionToken);
        }

        public int UnassignRightsGroup(int credentialId, int accessRightsGroupId, System.Guid sessionToken) {
            return base.Channel.UnassignRightsGroup(credentialId, accessRightsGroupId, sessionToken);
        }

        public System.Threading.Tasks.Task<int> UnassignRightsGroupAsync(int credentialId, int accessRightsGroupId, System.Guid sessionToken) {
            return base.Channel.UnassignRightsGroupAsync(credentialId, accessRightsGroupId, sessionToken);
        }

        public int EnableAssignedCredentialRightsGroup(int credentialId, int accessRightsGroupId, System.Guid sessionToken) {
            return base.Channel.EnableAssignedCredentialRightsGroup(credentialId, accessRightsGroupId, sessionToken);
        }

        public System.Threading.Tasks.Task<int> EnableAssignedCredentialRightsGroupAsync(int credentialId, int accessRightsGroupId, System.Guid sessionToken) {
            return base.Channel.EnableAssignedCredentialRightsGroupAsync(credentialId, accessRightsGroupId, sessionToken);
        }

        public int DisableAssignedCredentialRightsGroup(int credentialId, int accessRightsGroupId, System.Guid sessionToken) {
            return base.Channel.DisableAssignedCredentialRightsGroup(credentialId, accessRightsGroupId, sessionToken);
        }

        public System.Threading.Tasks.Task<int> DisableAssignedCredentialRightsGroupAsync(int credentialId, int accessRightsGroupId, System.Guid sessionToken) {
            return base.Channel.DisableAssignedCredentialRightsGroupAsync(credentialId, accessRightsGroupId, sessionToken);
        }

        public bool HasOrganizationReadWriteAccessLevel(short systemObjectCode, int objectId, System.Guid sessionToken) {
            return base.Channel.HasOrganizationReadWriteAccessLevel(systemObjectCode, objectId, sessionToken);
        }

        public System.Threading.Tasks.Task<bool> HasOrganizationReadWriteAccessLevelAsync(short systemObjectCode, int objectId, System.Guid sessionToken) {
            return base.Channel.HasOrganizationReadWriteAccessLevelAsync(systemObjectCode, objectId, sessionToken);
        }

        public SeldeVia.ConfigurationQuery.OperatorData[] GetOperatorNames(System.Guid sessionToken) {
            return base.Channel.GetOperatorNames(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.OperatorData[]> GetOperatorNamesAsync(System.Guid sessionToken) {
            return base.Channel.GetOperatorNamesAsync(sessionToken);
        }

        public string GetLastErrorMessage() {
            return base.Channel.GetLastErrorMessage();
        }

        public System.Threading.Tasks.Task<string> GetLastErrorMessageAsync() {
            return base.Channel.GetLastErrorMessageAsync();
        }

        public SeldeVia.ConfigurationQuery.OperatorActivityLogData[] TakeActivityLogsStartingFrom(int startingLogId, System.Guid sessionToken) {
            return base.Channel.TakeActivityLogsStartingFrom(startingLogId, sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.OperatorActivityLogData[]> TakeActivityLogsStartingFromAsync(int startingLogId, System.Guid sessionToken) {
            return base.Channel.TakeActivityLogsStartingFromAsync(startingLogId, sessionToken);
        }

        public int GetLastActivityLogId(System.Guid sessionToken) {
            return base.Channel.GetLastActivityLogId(sessionToken);
        }

        public System.Threading.Tasks.Task<int> GetLastActivityLogIdAsync(System.Guid sessionToken) {
            return base.Channel.GetLastActivityLogIdAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.CredentialData[] GetCredentials(System.Guid sessionToken) {
            return base.Channel.GetCredentials(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.CredentialData[]> GetCredentialsAsync(System.Guid sessionToken) {
            return base.Channel.GetCredentialsAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.CredentialData[] GetCredentialNames(System.Guid sessionToken) {
            return base.Channel.GetCredentialNames(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.CredentialData[]> GetCredentialNamesAsync(System.Guid sessionToken) {
            return base.Channel.GetCredentialNamesAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.CredentialData[] GetCredentialsNotAssignedToUsers(System.Guid sessionToken) {
            return base.Channel.GetCredentialsNotAssignedToUsers(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.CredentialData[]> GetCredentialsNotAssignedToUsersAsync(System.Guid sessionToken) {
            return base.Channel.GetCredentialsNotAssignedToUsersAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.CredentialData[] GetCredentialsBySession(System.Guid sessionToken) {
            return base.Channel.GetCredentialsBySession(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.CredentialData[]> GetCredentialsBySessionAsync(System.Guid sessionToken) {
            return base.Channel.GetCredentialsBySessionAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.FactorTypeData[] GetFactorTypes(System.Guid sessionToken) {
            return base.Channel.GetFactorTypes(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.FactorTypeData[]> GetFactorTypesAsync(System.Guid sessionToken) {
            return base.Channel.GetFactorTypesAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.AccessControllerData[] GetControllers(System.Guid sessionToken) {
            return base.Channel.GetControllers(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AccessControllerData[]> GetControllersAsync(System.Guid sessionToken) {
            return base.Channel.GetControllersAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.AccessPointDoorData[] GetAccessPointDoorsIds(System.Guid sessionToken) {
            return base.Channel.GetAccessPointDoorsIds(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AccessPointDoorData[]> GetAccessPointDoorsIdsAsync(System.Guid sessionToken) {
            return base.Channel.GetAccessPointDoorsIdsAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.AccessDoorData[] GetDoors(System.Guid sessionToken) {
            return base.Channel.GetDoors(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AccessDoorData[]> GetDoorsAsync(System.Guid sessionToken) {
            return base.Channel.GetDoorsAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.AccessPointData[] GetPoints(System.Guid sessionToken) {
            return base.Channel.GetPoints(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AccessPointData[]> GetPointsAsync(System.Guid sessionToken) {
            return base.Channel.GetPointsAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.AccessRightsData[] GetRights(System.Guid sessionToken) {
            return base.Channel.GetRights(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AccessRightsData[]> GetRightsAsync(System.Guid sessionToken) {
            return base.Channel.GetRightsAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.AccessRightsData[] GetRightsNames(System.Guid sessionToken) {
            return base.Channel.GetRightsNames(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AccessRightsData[]> GetRightsNamesAsync(System.Guid sessionToken) {
            return base.Channel.GetRightsNamesAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.AccessRightsGroupData[] GetRightsGroups(System.Guid sessionToken) {
            return base.Channel.GetRightsGroups(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AccessRightsGroupData[]> GetRightsGroupsAsync(System.Guid sessionToken) {
            return base.Channel.GetRightsGroupsAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.AccessRightsGroupData[] GetRightsGroupNames(System.Guid sessionToken) {
            return base.Channel.GetRightsGroupNames(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AccessRightsGroupData[]> GetRightsGroupNamesAsync(System.Guid sessionToken) {
            return base.Channel.GetRightsGroupNamesAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.AssetData[] GetAssets(System.Guid sessionToken) {
            return base.Channel.GetAssets(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AssetData[]> GetAssetsAsync(System.Guid sessionToken) {
            return base.Channel.GetAssetsAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.AssetData[] GetAssetNames(System.Guid sessionToken) {
            return base.Channel.GetAssetNames(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AssetData[]> GetAssetNamesAsync(System.Guid sessionToken) {
            return base.Channel.GetAssetNamesAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.AssetSnapshotData[] GetAssetSnapshots(System.Guid sessionToken) {
            return base.Channel.GetAssetSnapshots(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AssetSnapshotData[]> GetAssetSnapshotsAsync(System.Guid sessionToken) {
            return base.Channel.GetAssetSnapshotsAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.GroupData[] GetGroups(System.Guid sessionToken) {
            return base.Channel.GetGroups(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.GroupData[]> GetGroupsAsync(System.Guid sessionToken) {
            return base.Channel.GetGroupsAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.GroupData[] GetGroupNames(System.Guid sessionToken) {
            return base.Channel.GetGroupNames(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.GroupData[]> GetGroupNamesAsync(System.Guid sessionToken) {
            return base.Channel.GetGroupNamesAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.GroupSnapshotData[] GetGroupSnapshots(System.Guid sessionToken) {
            return base.Channel.GetGroupSnapshots(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.GroupSnapshotData[]> GetGroupSnapshotsAsync(System.Guid sessionToken) {
            return base.Channel.GetGroupSnapshotsAsync(sessionToken);
        }

        public int[] GetGroupRights(int groupId, System.Guid sessionToken) {
            return base.Channel.GetGroupRights(groupId, sessionToken);
        }

        public System.Threading.Tasks.Task<int[]> GetGroupRightsAsync(int groupId, System.Guid sessionToken) {
            return base.Channel.GetGroupRightsAsync(groupId, sessionToken);
        }

        public SeldeVia.ConfigurationQuery.AssignedAccessRightsData[] GetGroupRightsView(int groupId, System.Guid sessionToken) {
            return base.Channel.GetGroupRightsView(groupId, sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AssignedAccessRightsData[]> GetGroupRightsViewAsync(int groupId, System.Guid sessionToken) {
            return base.Channel.GetGroupRightsViewAsync(groupId, sessionToken);
        }

        public SeldeVia.ConfigurationQuery.PersonData[] GetPersons(System.Guid sessionToken) {
            return base.Channel.GetPersons(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.PersonData[]> GetPersonsAsync(System.Guid sessionToken) {
            return base.Channel.GetPersonsAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.PersonData[] GetPersonNames(System.Guid sessionToken) {
            return base.Channel.GetPersonNames(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.PersonData[]> GetPersonNamesAsync(System.Guid sessionToken) {
            return base.Channel.GetPersonNamesAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.PersonData GetPersonByName(string name, System.Guid sessionToken) {
            return base.Channel.GetPersonByName(name, sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.PersonData> GetPersonByNameAsync(string name, System.Guid sessionToken) {
            return base.Channel.GetPersonByNameAsync(name, sessionToken);
        }

        public SeldeVia.ConfigurationQuery.PersonData GetPersonByMail(string mailAddress, System.Guid sessionToken) {
            return base.Channel.GetPersonByMail(mailAddress, sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.PersonData> GetPersonByMailAsync(string mailAddress, System.Guid sessionToken) {
            return base.Channel.GetPersonByMailAsync(mailAddress, sessionToken);
        }

        public SeldeVia.ConfigurationQuery.PersonData GetPersonByExternalIdentifier(string externalId, System.Guid sessionToken) {
            return base.Channel.GetPersonByExternalIdentifier(externalId, sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.PersonData> GetPersonByExternalIdentifierAsync(string externalId, System.Guid sessionToken) {
            return base.Channel.GetPersonByExternalIdentifierAsync(externalId, sessionToken);
        }

        public SeldeVia.ConfigurationQuery.PersonData GetVisitorByName(string name, System.Guid sessionToken) {
            return base.Channel.GetVisitorByName(name, sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.PersonData> GetVisitorByNameAsync(string name, System.Guid sessionToken) {
            return base.Channel.GetVisitorByNameAsync(name, sessionToken);
        }

        public SeldeVia.ConfigurationQuery.PersonData GetVisitorByMail(string mailAddress, System.Guid sessionToken) {
            return base.Channel.GetVisitorByMail(mailAddress, sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.PersonData> GetVisitorByMailAsync(string mailAddress, System.Guid sessionToken) {
            return base.Channel.GetVisitorByMailAsync(mailAddress, sessionToken);
        }

        public int[] GetPersonRights(int personId, System.Guid sessionToken) {
            return base.Channel.GetPersonRights(personId, sessionToken);
        }

        public System.Threading.Tasks.Task<int[]> GetPersonRightsAsync(int personId, System.Guid sessionToken) {
            return base.Channel.GetPersonRightsAsync(personId, sessionToken);
        }

        public SeldeVia.ConfigurationQuery.AssignedAccessRightsData[] GetPersonRightsView(int personId, System.Guid sessionToken) {
            return base.Channel.GetPersonRightsView(personId, sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AssignedAccessRightsData[]> GetPersonRightsViewAsync(int personId, System.Guid sessionToken) {
            return base.Channel.GetPersonRightsViewAsync(personId, sessionToken);
        }

        public SeldeVia.ConfigurationQuery.PersonSnapshotData[] GetPersonSnapshots(System.Guid sessionToken) {
            return base.Channel.GetPersonSnapshots(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.PersonSnapshotData[]> GetPersonSnapshotsAsync(System.Guid sessionToken) {
            return base.Channel.GetPersonSnapshotsAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.VisitorData[] GetVisitors(System.Guid sessionToken) {
            return base.Channel.GetVisitors(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.VisitorData[]> GetVisitorsAsync(System.Guid sessionToken) {
            return base.Channel.GetVisitorsAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.VisitorData[] GetVisitorNames(System.Guid sessionToken) {
            return base.Channel.GetVisitorNames(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.VisitorData[]> GetVisitorNamesAsync(System.Guid sessionToken) {
            return base.Channel.GetVisitorNamesAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.AccessZoneData[] GetAccessZones(System.Guid sessionToken) {
            return base.Channel.GetAccessZones(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AccessZoneData[]> GetAccessZonesAsync(System.Guid sessionToken) {
            return base.Channel.GetAccessZonesAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.AlarmZoneData[] GetAlarmZones(System.Guid sessionToken) {
            return base.Channel.GetAlarmZones(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AlarmZoneData[]> GetAlarmZonesAsync(System.Guid sessionToken) {
            return base.Channel.GetAlarmZonesAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.AutomationPointData[] GetAutomationPoints(System.Guid sessionToken) {
            return base.Channel.GetAutomationPoints(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AutomationPointData[]> GetAutomationPointsAsync(System.Guid sessionToken) {
            return base.Channel.GetAutomationPointsAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.ControlCommandData[] GetControlCommands(System.Guid sessionToken) {
            return base.Channel.GetControlCommands(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.ControlCommandData[]> GetControlCommandsAsync(System.Guid sessionToken) {
            return base.Channel.GetControlCommandsAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.InputData[] GetInputs(System.Guid sessionToken) {
            return base.Channel.GetInputs(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.InputData[]> GetInputsAsync(System.Guid sessionToken) {
            return base.Channel.GetInputsAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.FunctionKeyData[] GetFunctionKeys(System.Guid sessionToken) {
            return base.Channel.GetFunctionKeys(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.FunctionKeyData[]> GetFunctionKeysAsync(System.Guid sessionToken) {
            return base.Channel.GetFunctionKeysAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.OutputData[] GetOutputs(System.Guid sessionToken) {
            return base.Channel.GetOutputs(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.OutputData[]> GetOutputsAsync(System.Guid sessionToken) {
            return base.Channel.GetOutputsAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.NetworkData[] GetNetworks(System.Guid sessionToken) {
            return base.Channel.GetNetworks(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.NetworkData[]> GetNetworksAsync(System.Guid sessionToken) {
            return base.Channel.GetNetworksAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.GlobalCommandData[] GetGlobalCommands(System.Guid sessionToken) {
            return base.Channel.GetGlobalCommands(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.GlobalCommandData[]> GetGlobalCommandsAsync(System.Guid sessionToken) {
            return base.Channel.GetGlobalCommandsAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.TimeAttendanceModeData[] GetTimeAttendanceModes(System.Guid sessionToken) {
            return base.Channel.GetTimeAttendanceModes(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.TimeAttendanceModeData[]> GetTimeAttendanceModesAsync(System.Guid sessionToken) {
            return base.Channel.GetTimeAttendanceModesAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.CredentialDataInputData[] GetCredentialDataInputs(System.Guid sessionToken) {
            return base.Channel.GetCredentialDataInputs(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.CredentialDataInputData[]> GetCredentialDataInputsAsync(System.Guid sessionToken) {
            return base.Channel.GetCredentialDataInputsAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.AttendanceZoneData[] GetAttendanceZones(System.Guid sessionToken) {
            return base.Channel.GetAttendanceZones(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AttendanceZoneData[]> GetAttendanceZonesAsync(System.Guid sessionToken) {
            return base.Channel.GetAttendanceZonesAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.AccessPointData[] GetEntryPoints(int attendanceZoneId, System.Guid sessionToken) {
            return base.Channel.GetEntryPoints(attendanceZoneId, sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AccessPointData[]> GetEntryPointsAsync(int attendanceZoneId, System.Guid sessionToken) {
            return base.Channel.GetEntryPointsAsync(attendanceZoneId, sessionToken);
        }

        public SeldeVia.ConfigurationQuery.AccessPointData[] GetExitPoints(int attendanceZoneId, System.Guid sessionToken) {
            return base.Channel.GetExitPoints(attendanceZoneId, sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AccessPointData[]> GetExitPointsAsync(int attendanceZoneId, System.Guid sessionToken) {
            return base.Channel.GetExitPointsAsync(attendanceZoneId, sessionToken);
        }

        public SeldeVia.ConfigurationQuery.DeviceData[] GetDevices(System.Guid sessionToken) {
            return base.Channel.GetDevices(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.DeviceData[]> GetDevicesAsync(System.Guid sessionToken) {
            return base.Channel.GetDevicesAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.DeviceObjectData[] GetDeviceObjects(int deviceId, System.Guid sessionToken) {
            return base.Channel.GetDeviceObjects(deviceId, sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.DeviceObjectData[]> GetDeviceObjectsAsync(int deviceId, System.Guid sessionToken) {
            return base.Channel.GetDeviceObjectsAsync(deviceId, sessionToken);
        }

        public SeldeVia.ConfigurationQuery.DeviceObjectData GetDeviceObjectById(int deviceObjectId, System.Guid sessionToken) {
            return base.Channel.GetDeviceObjectById(deviceObjectId, sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.DeviceObjectData> GetDeviceObjectByIdAsync(int deviceObjectId, System.Guid sessionToken) {
            return base.Channel.GetDeviceObjectByIdAsync(deviceObjectId, sessionToken);
        }

        public SeldeVia.ConfigurationQuery.CredentialData GetCredentialById(int credentialId, System.Guid sessionToken) {
            return base.Channel.GetCredentialById(credentialId, sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.CredentialData> GetCredentialByIdAsync(int credentialId, System.Guid sessionToken) {
            return base.Channel.GetCredentialByIdAsync(credentialId, sessionToken);
        }

        public SeldeVia.ConfigurationQuery.CredentialData GetCredentialTemplate(System.Guid sessionToken) {
            return base.Channel.GetCredentialTemplate(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.CredentialData> GetCredentialTemplateAsync(System.Guid sessionToken) {
            return base.Channel.GetCredentialTemplateAsync(sessionToken);
        }

        public int[] GetCredentialRights(int credentialId, System.Guid sessionToken) {
            return base.Channel.GetCredentialRights(credentialId, sessionToken);
        }

        public System.Threading.Tasks.Task<int[]> GetCredentialRightsAsync(int credentialId, System.Guid sessionToken) {
            return base.Channel.GetCredentialRightsAsync(credentialId, sessionToken);
        }

        public SeldeVia.ConfigurationQuery.AssignedAccessRightsData[] GetCredentialRightsView(int credentialId, System.Guid sessionToken) {
            return base.Channel.GetCredentialRightsView(credentialId, sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AssignedAccessRightsData[]> GetCredentialRightsViewAsync(int credentialId, System.Guid sessionToken) {
            return base.Channel.GetCredentialRightsViewAsync(credentialId, sessionToken);
        }

        public SeldeVia.ConfigurationQuery.AssignedAccessRightsGroupData[] GetCredentialRightsGroupsView(int credentialId, System.Guid sessionToken) {
            return base.Channel.GetCredentialRightsGroupsView(credentialId, sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AssignedAccessRightsGroupData[]> GetCredentialRightsGroupsViewAsync(int credentialId, System.Guid sessionToken) {
            return base.Channel.GetCredentialRightsGroupsViewAsync(credentialId, sessionToken);
        }

        public int[] GetCredentialRightsGroups(int credentialId, System.Guid sessionToken) {
            return base.Channel.GetCredentialRightsGroups(credentialId, sessionToken);
        }

        public System.Threading.Tasks.Task<int[]> GetCredentialRightsGroupsAsync(int credentialId, System.Guid sessionToken) {
            return base.Channel.GetCredentialRightsGroupsAsync(credentialId, sessionToken);
        }

        public SeldeVia.ConfigurationQuery.FactorData[] GetAuthenticationFactorsByCredentialId(int credentialId, System.Guid sessionToken) {
            return base.Channel.GetAuthenticationFactorsByCredentialId(credentialId, sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.FactorData[]> GetAuthenticationFactorsByCredentialIdAsync(int credentialId, System.Guid sessionToken) {
            return base.Channel.GetAuthenticationFactorsByCredentialIdAsync(credentialId, sessionToken);
        }

        public SeldeVia.ConfigurationQuery.FactorData GetAuthenticationFactorById(int factorId, System.Guid sessionToken) {
            return base.Channel.GetAuthenticationFactorById(factorId, sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.FactorData> GetAuthenticationFactorByIdAsync(int factorId, System.Guid sessionToken) {
            return base.Channel.GetAuthenticationFactorByIdAsync(factorId, sessionToken);
        }

        public SeldeVia.ConfigurationQuery.AccessUserCustomFieldValueData[] GetAllAccessUserCustomFieldDefinitions(System.Guid sessionToken) {
            return base.Channel.GetAllAccessUserCustomFieldDefinitions(sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AccessUserCustomFieldValueData[]> GetAllAccessUserCustomFieldDefinitionsAsync(System.Guid sessionToken) {
            return base.Channel.GetAllAccessUserCustomFieldDefinitionsAsync(sessionToken);
        }

        public SeldeVia.ConfigurationQuery.PersonData GetPersonById(int personId, System.Guid sessionToken) {
            return base.Channel.GetPersonById(personId, sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.PersonData> GetPersonByIdAsync(int personId, System.Guid sessionToken) {
            return base.Channel.GetPersonByIdAsync(personId, sessionToken);
        }

        public SeldeVia.ConfigurationQuery.VisitorData GetVisitorById(int visitorId, System.Guid sessionToken) {
            return base.Channel.GetVisitorById(visitorId, sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.VisitorData> GetVisitorByIdAsync(int visitorId, System.Guid sessionToken) {
            return base.Channel.GetVisitorByIdAsync(visitorId, sessionToken);
        }

        public SeldeVia.ConfigurationQuery.AssetData GetAssetById(int assetId, System.Guid sessionToken) {
            return base.Channel.GetAssetById(assetId, sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.AssetData> GetAssetByIdAsync(int assetId, System.Guid sessionToken) {
            return base.Channel.GetAssetByIdAsync(assetId, sessionToken);
        }

        public SeldeVia.ConfigurationQuery.CredentialData[] GetPersonCredentials(int personId, System.Guid sessionToken) {
            return base.Channel.GetPersonCredentials(personId, sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.CredentialData[]> GetPersonCredentialsAsync(int personId, System.Guid sessionToken) {
            return base.Channel.GetPersonCredentialsAsync(personId, sessionToken);
        }

        public SeldeVia.ConfigurationQuery.CredentialData[] GetVisitorCredentials(int visitorId, System.Guid sessionToken) {
            return base.Channel.GetVisitorCredentials(visitorId, sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.CredentialData[]> GetVisitorCredentialsAsync(int visitorId, System.Guid sessionToken) {
            return base.Channel.GetVisitorCredentialsAsync(visitorId, sessionToken);
        }

        public SeldeVia.ConfigurationQuery.CredentialData[] GetAssetCredentials(int assetId, System.Guid sessionToken) {
            return base.Channel.GetAssetCredentials(assetId, sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.CredentialData[]> GetAssetCredentialsAsync(int assetId, System.Guid sessionToken) {
            return base.Channel.GetAssetCredentialsAsync(assetId, sessionToken);
        }

        public SeldeVia.ConfigurationQuery.CredentialData[] GetGroupCredentials(int groupId, System.Guid sessionToken) {
            return base.Channel.GetGroupCredentials(groupId, sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.CredentialData[]> GetGroupCredentialsAsync(int groupId, System.Guid sessionToken) {
            return base.Channel.GetGroupCredentialsAsync(groupId, sessionToken);
        }

        public SeldeVia.ConfigurationQuery.UserData GetUserByCredential(int credentialId, System.Guid sessionToken) {
            return base.Channel.GetUserByCredential(credentialId, sessionToken);
        }

        public System.Threading.Tasks.Task<SeldeVia.ConfigurationQuery.UserData> GetUserByCredentialAsync(int credentialId, System.Guid sessionToken) {
            return base.Channel.GetUserByCredentialAsync(credentialId, sessionToken);
        }

        public int GetMaxPersonId(System.Guid sessionToken) {
            return base.Channel.GetMaxPersonId(sessionToken);
        }

        public System.Threading.Tasks.Task<int> GetMaxPersonIdAsync(System.Guid sessionToken) {
            return base.Channel.GetMaxPersonIdAsync(sessionToken);
        }

        public int GetMaxCredentialId(System.Guid sessionToken) {
            return base.Channel.GetMaxCredentialId(sessionToken);
        }

        public System.Threading.Tasks.Task<int> GetMaxCredentialIdAsync(System.Guid sessionToken) {
            return base.Channel.GetMaxCredentialIdAsync(sessionToken);
        }

        public int GetMaxFactorId(System.Guid sessionToken) {
            return base.Channel.GetMaxFactorId(sessionToken);
        }

        public System.Threading.Tasks.Task<int> GetMaxFactorIdAsync(System.Guid sessionToken) {
            return base.Channel.GetMaxFactorIdAsync(sessionToken);
        }

        public int GetMaxGroupId(System.Guid sessionToken) {
            return base.Channel.GetMaxGroupId(sessionToken);
        }

        public System.Threading.Tasks.Task<int> GetMaxGroupIdAsync(System.Guid sessionToken) {
            return base.Channel.GetMaxGroupIdAsync(sessionToken);
        }

        public int InsertPerson(SeldeVia.ConfigurationQuery.PersonData personData, System.Guid sessionToken) {
            return base.Channel.InsertPerson(personData, sessionToken);
        }

        public System.Threading.Tasks.Task<int> InsertPersonAsync(SeldeVia.ConfigurationQuery.PersonData personData, System.Guid sessionToken) {
            return base.Channel.InsertPersonAsync(personData, sessionToken);
        }

        public int UpdatePerson(SeldeVia.ConfigurationQuery.PersonData personData, System.Guid sessionToken) {
            return base.Channel.UpdatePerson(personData, sessionToken);
        }

        public System.Threading.Tasks.Task<int> UpdatePersonAsync(SeldeVia.ConfigurationQuery.PersonData personData, System.Guid sessionToken) {
            return base.Channel.UpdatePersonAsync(personData, sessionToken);
        }

        public int DeletePerson(int id, bool autoUnlinkRelatedObjects, bool deleteAssignedCredentials, System.Guid sessionToken) {
            return base.Channel.DeletePerson(id, autoUnlinkRelatedObjects, deleteAssignedCredentials, sessionToken);
        }

        public System.Threading.Tasks.Task<int> DeletePersonAsync(int id, bool autoUnlinkRelatedObjects, bool deleteAssignedCredentials, System.Guid sessionToken) {
            return base.Channel.DeletePersonAsync(id, autoUnlinkRelatedObjects, deleteAssignedCredentials, sessionToken);
        }

        public int ErasePerson(int id, bool deleteWithLinkedData, System.Guid sessionToken) {
            return base.Channel.ErasePerson(id, deleteWithLinkedData, sessionToken);
        }

        public System.Threading.Tasks.Task<int> ErasePersonAsync(int id, bool deleteWithLinkedData, System.Guid sessionToken) {
            return base.Channel.ErasePersonAsync(id, deleteWithLinkedData, sessionToken);
        }

        public int RestorePerson(int id, System.Guid sessionToken) {
            return base.Channel.RestorePerson(id, sessionToken);
        }

        public System.Threading.Tasks.Task<int> RestorePersonAsync(int id, System.Guid sessionToken) {
            return base.Channel.RestorePersonAsync(id, sessionToken);
        }

        public int AssignCredentials(int personId, int[] credentialIds, System.Guid sessionToken) {
            return base.Channel.AssignCredentials(personId, credentialIds, sessionToken);
        }

        public System.Threading.Tasks.Task<int> AssignCredentialsAsync(int personId, int[] credentialIds, System.Guid sessionToken) {
            return base.Channel.AssignCredentialsAsync(personId, credentialIds, sessionToken);
        }

        public int UnassignCredential(int personId, int credentialId, System.Guid sessionToken) {
            return base.Channel.UnassignCredential(personId, credentialId, sessionToken);
        }

        public System.Threading.Tasks.Task<int> UnassignCredentialAsync(int personId, int credentialId, System.Guid sessionToken) {
            return base.Channel.UnassignCredentialAsync(personId, credentialId, sessionToken);
        }

        public int AssignPersonRights(int personId, int[] accessRightsIds, System.Guid sessionToken) {
            return base.Channel.AssignPersonRights(personId, accessRightsIds, sessionToken);
        }

        public System.Threading.Tasks.Task<int> AssignPersonRightsAsync(int personId, int[] accessRightsIds, System.Guid sessionToken) {
            return base.Channel.AssignPersonRightsAsync(personId, accessRightsIds, sessionToken);
        }

        public int UnassignPersonRights(int personId, int accessRightsId, System.Guid sessionToken) {
            return base.Channel.UnassignPersonRights(personId, accessRightsId, sessionToken);
        }

        public System.Threading.Tasks.Task<int> UnassignPersonRightsAsync(int personId, int accessRightsId, System.Guid sessionToken) {
            return base.Channel.UnassignPersonRightsAsync(personId, accessRightsId, sessionToken);
        }

        public int EnableAssignedPersonRights(int personId, int accessRightsIds, System.Guid sessionToken) {
            return base.Channel.EnableAssignedPersonRights(personId, accessRightsIds, sessionToken);
        }

        public System.Threading.Tasks.Task<int> EnableAssignedPersonRightsAsync(int personId, int accessRightsIds, System.Guid sessionToken) {
            return base.Channel.EnableAssignedPersonRightsAsync(personId, accessRightsIds, sessionToken);
        }

        public int DisableAssignedPersonRights(int personId, int accessRightsIds, System.Guid sessionToken) {
            return base.Channel.DisableAssignedPersonRights(personId, accessRightsIds, sessionToken);
        }

        public System.Threading.Tasks.Task<int> DisableAssignedPersonRightsAsync(int personId, int accessRightsIds, System.Guid sessionToken) {
            return base.Channel.DisableAssignedPersonRightsAsync(personId, accessRightsIds, sessionToken);
        }

        public int InsertVisitor(SeldeVia.ConfigurationQuery.VisitorData visitorData, System.Guid sessionToken) {
            return base.Channel.InsertVisitor(visitorData, sessionToken);
        }

        public System.Threading.Tasks.Task<int> InsertVisitorAsync(SeldeVia.ConfigurationQuery.VisitorData visitorData, System.Guid sessionToken) {
            return base.Channel.InsertVisitorAsync(visitorData, sessionToken);
        }

        public int UpdateVisitor(SeldeVia.ConfigurationQuery.VisitorData visitorData, System.Guid sessionToken) {
            return base.Channel.UpdateVisitor(visitorData, sessionToken);
        }

        public System.Threading.Tasks.Task<int> UpdateVisitorAsync(SeldeVia.ConfigurationQuery.VisitorData visitorData, System.Guid sessionToken) {
            return base.Channel.UpdateVisitorAsync(visitorData, sessionToken);
        }

        public int DeleteVisitor(int id, bool autoUnlinkRelatedObjects, bool deleteAssignedCredentials, System.Guid sessionToken) {
            return base.Channel.DeleteVisitor(id, autoUnlinkRelatedObjects, deleteAssignedCredentials, sessionToken);
        }

        public System.Threading.Tasks.Task<int> DeleteVisitorAsync(int id, bool autoUnlinkRelatedObjects, bool deleteAssignedCredentials, System.Guid sessionToken) {
            return base.Channel.DeleteVisitorAsync(id, autoUnlinkRelatedObjects, deleteAssignedCredentials, sessionToken);
        }
    }
}
