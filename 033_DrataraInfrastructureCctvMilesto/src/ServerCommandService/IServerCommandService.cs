/*
 * Declares the SOAP contract that a WCF client proxy uses to talk to the management server. Login
 * returns a LoginInfo whose Token is the first argument of most other calls, and GetConfiguration
 * hands back ConfigurationInfo.Recorders, each with its WebServerUri and CameraInfo list. Every
 * operation keeps the default OperationContract settings, so each is request-reply and goes on the
 * wire under its method name within the contract namespace. ConfigurationName is the key that a
 * client endpoint in the application config must give as its contract for the proxy to find its
 * binding.
 */
namespace Dratara.Infrastructure.Cctv.Milestone.ServerCommandService
{
    using System.Collections;

    /// <summary>
    /// The management server's command service (SOAP): login and token renewal, the configuration, and
    /// the calls the client proxy offers beside them.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://videoos.net/2/XProtectCSServerCommand", ConfigurationName="Dratara.Infrastructure.Cctv.Milestone.ServerCommandService.IServerCommandService")]
    public interface IServerCommandService {

        /// <summary>
        /// Takes no token, so it can be called before Login; GetServerVersion below returns the
        /// version as a string instead of an int.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int GetVersion();

        [System.ServiceModel.OperationContractAttribute()]
        string GetServerVersion();

        [System.ServiceModel.OperationContractAttribute()]
        ProductInfo GetProductInfo();

        [System.ServiceModel.OperationContractAttribute()]
        SystemLicenseInfo GetSystemLicenseInfo();

        [System.ServiceModel.OperationContractAttribute()]
        SmartClientVersion GetSmartClientVersion();

        [System.ServiceModel.OperationContractAttribute()]
        SmartClientVersion CheckSmartClientVersion(int major, int minor, string revision);

        /// <summary>
        /// Tokenless like the version calls; a channel fault or timeout surfaces as an exception,
        /// not as false.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        bool IsOnline();

        /// <summary>
        /// currentToken carries the token held so far, so renewing means calling Login again with
        /// it and switching to the returned Token.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        LoginInfo Login(System.Guid instanceId, string currentToken);

        /// <summary>
        /// Pairs with Login through the same instanceId and currentToken arguments.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void Logout(System.Guid instanceId, string currentToken);

        [System.ServiceModel.OperationContractAttribute()]
        string Authorize(string userDomainName, AuthorizationActionType type);

        [System.ServiceModel.OperationContractAttribute()]
        UserInfo GetUserInfo(string token);

        /// <summary>
        /// The returned Recorders array is the source of the recorder addresses and cameras used
        /// elsewhere.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ConfigurationInfo GetConfiguration(string token);

        /// <summary>
        /// Narrower than GetConfiguration: returns RecorderInfo only for the ids passed in
        /// recorderIds.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        RecorderInfo[] GetConfigurationRecorders(string token, System.Guid[] recorderIds);

        [System.ServiceModel.OperationContractAttribute()]
        HardwareInfo[] GetConfigurationHardware(string token, System.Guid[] hardwareIds);

        [System.ServiceModel.OperationContractAttribute()]
        DeviceDisabledInfo[] GetDevicesDisabled(string token);

        /// <summary>
        /// DictionaryEntry comes from the System.Collections using at the top; like the version
        /// calls, this takes no token.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        DictionaryEntry[] GetVmoServicesList();

        [System.ServiceModel.OperationContractAttribute()]
        ViewGroupInfo[] GetViewGroups(string token);

        [System.ServiceModel.OperationContractAttribute()]
        ViewGroupInternal GetViewGroupData(string token, System.Guid viewGroupId);

        [System.ServiceModel.OperationContractAttribute()]
        SetViewGroupDataResultType SetViewGroupData(string token, System.Guid viewGroupId, ViewGroupInternalData viewGroupdata);

        [System.ServiceModel.OperationContractAttribute()]
        CustomSettingInternal GetCustomSettingDataGlobal(string token, System.Guid customSettingId);

        [System.ServiceModel.OperationContractAttribute()]
        CustomSettingInternal GetCustomSettingDataUser(string token, System.Guid customSettingId);

        [System.ServiceModel.OperationContractAttribute()]
        SetCustomSettingResultType SetCustomSettingDataGlobal(string token, System.Guid customSettingId, CustomSettingInternalData customSettingData, bool forceOverride);

        [System.ServiceModel.OperationContractAttribute()]
        SetCustomSettingResultType SetCustomSettingDataUser(string token, System.Guid customSettingId, CustomSettingInternalData customSettingData, bool forceOverride);

        [System.ServiceModel.OperationContractAttribute()]
        void EventTrigger(string token, System.Guid eventId);

        /// <summary>
        /// Differs from EventTrigger only by the KeyValue metadata array sent with the event.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void EventTriggerWithMetadata(string token, System.Guid eventId, KeyValue[] metadata);

        /// <summary>
        /// Bounds the alerts on each side of centerTime both by a TimeDuration and by a count.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        AlertOccurrence[] AlertsGetAroundWithSpan(string token, System.Guid[] alertIds, System.DateTime centerTime, TimeDuration maxTimeBefore, int maxCountBefore, TimeDuration maxTimeAfter, int maxCountAfter);

        [System.ServiceModel.OperationContractAttribute()]
        void MatrixMonitorActivateCamera(string token, System.Guid matrixMonitorId, System.Guid deviceId);

        /// <summary>
        /// changesFrom is written as xs:dateTime, whose form depends on the DateTime's Kind: Utc
        /// values carry a Z, Local ones an offset, Unspecified ones neither.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Change[] QueryChanges(string token, System.DateTime changesFrom);

        /// <summary>
        /// Single-recorder counterpart of GetConfigurationRecorders.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        RecorderInfo QueryRecorderInfo(string token, System.Guid recorderId);

        /// <summary>
        /// Takes one deviceId, whereas MarkedDataGetNewReference below takes an array of device
        /// ids.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BookmarkReference BookmarkGetNewReference(string token, System.Guid deviceId, bool live);

        /// <summary>
        /// timeBegin, timeTrigged and timeEnd are three separate points; as with changesFrom, each
        /// one's Kind decides how it is written.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Bookmark BookmarkCreate(string token, System.Guid deviceId, System.DateTime timeBegin, System.DateTime timeTrigged, System.DateTime timeEnd, string reference, string header, string description);

        /// <summary>
        /// Same arguments as BookmarkCreate plus the bookmarkId of the bookmark to change.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Bookmark BookmarkUpdate(string token, System.Guid bookmarkId, System.Guid deviceId, System.DateTime timeBegin, System.DateTime timeTrigged, System.DateTime timeEnd, string reference, string header, string description);

        [System.ServiceModel.OperationContractAttribute()]
        void BookmarkDelete(string token, System.Guid bookmarkId);

        [System.ServiceModel.OperationContractAttribute()]
        Bookmark BookmarkGet(string token, System.Guid bookmarkId);

        /// <summary>
        /// Searches from time, bounded by timeLimit and countLimit; BookmarkSearchFromBookmark
        /// below starts from a bookmark id instead.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Bookmark[] BookmarkSearchTime(string token, System.DateTime time, TimeDuration timeLimit, int countLimit, MediaDeviceType[] deviceTypes, System.Guid[] optDeviceIds, string[] optUsers, string optSearchStr);

        [System.ServiceModel.OperationContractAttribute()]
        Bookmark[] BookmarkSearchFromBookmark(string token, System.Guid fromBookmarkId, TimeDuration timeLimit, int countLimit, MediaDeviceType[] deviceTypes, System.Guid[] optDeviceIds, string[] optUsers, string optSearchStr);

        [System.ServiceModel.OperationContractAttribute()]
        MarkedDataReference MarkedDataGetNewReference(string token, System.Guid[] deviceId, bool live);

        /// <summary>
        /// The caller supplies markedDataId, and deviceIds covers several devices at once, unlike
        /// the single deviceId of BookmarkCreate.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        MarkedDataResult MarkedDataCreate(string token, System.Guid markedDataId, System.Guid[] deviceIds, System.DateTime timeStart, System.DateTime timeTag, System.DateTime timeEnd, string reference, string header, string description, int markedDataType, bool useRetention, System.DateTime retentionExpire, RetentionOption retentionOption);

        [System.ServiceModel.OperationContractAttribute()]
        MarkedDataResult MarkedDataUpdate(string token, System.Guid markedDataId, System.Guid[] deviceIds, System.DateTime timeStart, System.DateTime timeTag, System.DateTime timeEnd, string reference, string header, string description, int markedDataType, bool useRetention, System.DateTime retentionExpire, RetentionOption retentionOption);

        /// <summary>
        /// Deletes several entries in one call and returns one MarkedDataResult array for them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        MarkedDataResult[] MarkedDataDelete(string token, System.Guid[] markedDataIds);

        [System.ServiceModel.OperationContractAttribute()]
        MarkedData MarkedDataGet(string token, System.Guid markedDataId);

        /// <summary>
        /// Pages its results by pageIndex and pageSize, and orders them by sortOrder, ascending or
        /// not per sortAscending.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        MarkedData[] MarkedDataSearch(string token, System.Guid[] deviceIds, string searchText, string[] users, System.DateTime createdFromTime, System.DateTime createdToTime, System.DateTime markedDataFromTime, System.DateTime markedDataToTime, System.DateTime tagTimeFromTime, System.DateTime tagTimeToTime, System.DateTime retentionExpireFrom, System.DateTime retentionExpireTo, int pageIndex, int pageSize, SortOrderOption sortOrder, bool sortAscending);

        [System.ServiceModel.OperationContractAttribute()]
        ClientProfile GetClientProfile(string token, bool withSetting);

        /// <summary>
        /// Preset calls identify a preset by its Guid together with the camera's deviceId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        PresetInfo[] GetPresets(string token, System.Guid deviceId);

        [System.ServiceModel.OperationContractAttribute()]
        void DeletePreset(string token, System.Guid id, System.Guid deviceId);

        [System.ServiceModel.OperationContractAttribute()]
        void UpdatePresetName(string token, System.Guid id, System.Guid deviceId, string newName);

        [System.ServiceModel.OperationContractAttribute()]
        void UpdatePresetPosition(string token, System.Guid id, System.Guid deviceId);

        /// <summary>
        /// Returns the Guid of the new preset, which the other preset calls take as id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Guid CreatePreset(string token, System.Guid deviceId, string name);

        /// <summary>
        /// ids lists the device's preset ids in the order to apply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void OrderPresets(string token, System.Guid deviceId, System.Guid[] ids);
    }
}
