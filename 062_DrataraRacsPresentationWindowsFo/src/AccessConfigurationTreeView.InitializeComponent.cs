namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AccessConfigurationTreeView
    {
        /// <summary>
        /// The designer's first part: creates the bar items and popup menus that InitializeComponentPart2 to
        /// InitializeComponentPart7 then set up, and hands them to the bar manager.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.accessUserPersonMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenAccessUserPerson = new DevExpress.XtraBars.BarButtonItem();
            this.accessUserGroupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenAccessUserGroup = new DevExpress.XtraBars.BarButtonItem();
            this.accessUserAssetMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenAccessUserAsset = new DevExpress.XtraBars.BarButtonItem();
            this.bEditAccessUserPerson = new DevExpress.XtraBars.BarButtonItem();
            this.bDeleteAccessUserPerson = new DevExpress.XtraBars.BarButtonItem();
            this.bAddNewAccessUserPerson = new DevExpress.XtraBars.BarButtonItem();
            this.bRemoveAllAccessUserPerson = new DevExpress.XtraBars.BarButtonItem();
            this.bEditAccessUserGroup = new DevExpress.XtraBars.BarButtonItem();
            this.bDeleteAccessUserGroup = new DevExpress.XtraBars.BarButtonItem();
            this.bAddNewAccessUserGroup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.bEditAccessUserAsset = new DevExpress.XtraBars.BarButtonItem();
            this.bDeleteAccessUserAsset = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.accessZoneMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.accessPointMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.scheduleMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.calendarMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenAccessZone = new DevExpress.XtraBars.BarButtonItem();
            this.bEditAccessZone = new DevExpress.XtraBars.BarButtonItem();
            this.bDeleteAccessZone = new DevExpress.XtraBars.BarButtonItem();
            this.bAddNewAccessZone = new DevExpress.XtraBars.BarButtonItem();
            this.bOpenAccessPoint = new DevExpress.XtraBars.BarButtonItem();
            this.bEditAccessPoint = new DevExpress.XtraBars.BarButtonItem();
            this.bDeleteAccessPoint = new DevExpress.XtraBars.BarButtonItem();
            this.bAddNewAccessPoint = new DevExpress.XtraBars.BarButtonItem();
            this.bEditSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.bDeleteSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.bAddNewSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.bOpenCalendar = new DevExpress.XtraBars.BarButtonItem();
            this.bEditCalendar = new DevExpress.XtraBars.BarButtonItem();
            this.bDeleteCalendar = new DevExpress.XtraBars.BarButtonItem();
            this.bAddNewCalendar = new DevExpress.XtraBars.BarButtonItem();
            this.accessUserRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.accessCredentialRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bRootAddNewAccessCredential = new DevExpress.XtraBars.BarButtonItem();
            this.accessPointRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bRootAddNewAccessPoint = new DevExpress.XtraBars.BarButtonItem();
            this.accessRightsBasicRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bRootAddNewAccessRightsBasic = new DevExpress.XtraBars.BarButtonItem();
            this.accessZoneRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.calendarRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.scheduleRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.accessRightsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenAccessRights = new DevExpress.XtraBars.BarButtonItem();
            this.bEditAccessRights = new DevExpress.XtraBars.BarButtonItem();
            this.bDeleteAccessRights = new DevExpress.XtraBars.BarButtonItem();
            this.bAddNewAccessRights = new DevExpress.XtraBars.BarButtonItem();
            this.bRootAddNewAccessZone = new DevExpress.XtraBars.BarButtonItem();
            this.bRootAddNewCalendar = new DevExpress.XtraBars.BarButtonItem();
            this.bRootAddNewSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.bAssignAccessUserAssetToGroup = new DevExpress.XtraBars.BarButtonItem();
            this.bAssignAccessUserAssetToPerson = new DevExpress.XtraBars.BarButtonItem();
            this.bAssignAccessUserPersonToGroup = new DevExpress.XtraBars.BarButtonItem();
            this.bAccessCredentialAssignRights = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.bAccessZoneAssignEntryPoint = new DevExpress.XtraBars.BarButtonItem();
            this.bAccessZoneAssignExitPoint = new DevExpress.XtraBars.BarButtonItem();
            this.bRootOpenNewAccessUserGroup = new DevExpress.XtraBars.BarButtonItem();
            this.bRootOpenAccessCredential = new DevExpress.XtraBars.BarButtonItem();
            this.bRootOpenAccessPoint = new DevExpress.XtraBars.BarButtonItem();
            this.bRootOpenAccessZone = new DevExpress.XtraBars.BarButtonItem();
            this.bRootOpenAccessRightsBasic = new DevExpress.XtraBars.BarButtonItem();
            this.bRootOpenCalendar = new DevExpress.XtraBars.BarButtonItem();
            this.bRootOpenSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.accessCredentialAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAccessCredentialAccessRightsOpen = new DevExpress.XtraBars.BarButtonItem();
            this.bAccessCredentialAccessRightsRemoveAssign = new DevExpress.XtraBars.BarButtonItem();
            this.accessZoneAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAccessZoneAccessPointOpen = new DevExpress.XtraBars.BarButtonItem();
            this.bAccessZoneAccessPointRemoveAssign = new DevExpress.XtraBars.BarButtonItem();
            this.bAccessUserPersonAccessUserAssetAssign = new DevExpress.XtraBars.BarButtonItem();
            this.bAccessUserGroupAccessUserPersonAdd = new DevExpress.XtraBars.BarButtonItem();
            this.bAccessUserGroupAccessUserAssetAdd = new DevExpress.XtraBars.BarButtonItem();
            this.networkRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bRootOpenNetwork = new DevExpress.XtraBars.BarButtonItem();
            this.bRootAddNewNetwork = new DevExpress.XtraBars.BarButtonItem();
            this.networkMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenNetwork = new DevExpress.XtraBars.BarButtonItem();
            this.bEditNetwork = new DevExpress.XtraBars.BarButtonItem();
            this.bDeleteNetwork = new DevExpress.XtraBars.BarButtonItem();
            this.bAddNewNetwork = new DevExpress.XtraBars.BarButtonItem();
            this.credentialDataInputMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.accessDoorMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenCredentialDataInput = new DevExpress.XtraBars.BarButtonItem();
            this.bEditCredentialDataInput = new DevExpress.XtraBars.BarButtonItem();
            this.bDeleteCredentialDataInput = new DevExpress.XtraBars.BarButtonItem();
            this.bOpenAccessDoor = new DevExpress.XtraBars.BarButtonItem();
            this.bEditAccessDoor = new DevExpress.XtraBars.BarButtonItem();
            this.bDeleteAccessDoor = new DevExpress.XtraBars.BarButtonItem();
            this.accessControllerPointsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenAccessControllerPoints = new DevExpress.XtraBars.BarButtonItem();
            this.accessControllerDoorsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenAccessControllerDoors = new DevExpress.XtraBars.BarButtonItem();
            this.accessControllerReadersMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenAccessControllerReaders = new DevExpress.XtraBars.BarButtonItem();
            this.accessControllerInputsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenAccessControllerInputs = new DevExpress.XtraBars.BarButtonItem();
            this.accessControllerOutputsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenOutputs = new DevExpress.XtraBars.BarButtonItem();
            this.inputMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenInput = new DevExpress.XtraBars.BarButtonItem();
            this.bEditInput = new DevExpress.XtraBars.BarButtonItem();
            this.outputMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenOutput = new DevExpress.XtraBars.BarButtonItem();
            this.bEditOutput = new DevExpress.XtraBars.BarButtonItem();
            this.bNetworkAddNewController = new DevExpress.XtraBars.BarButtonItem();
            this.credentialFactorMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bEditCredentialAuthenticationFactor = new DevExpress.XtraBars.BarButtonItem();
            this.bDeleteCredentialAuthenticationFactor = new DevExpress.XtraBars.BarButtonItem();
            this.bAddOutput = new DevExpress.XtraBars.BarButtonItem();
            this.bAddInput = new DevExpress.XtraBars.BarButtonItem();
            this.bAddAccessPoint = new DevExpress.XtraBars.BarButtonItem();
            this.bAddAccessDoor = new DevExpress.XtraBars.BarButtonItem();
            this.bAddCredentialDataInput = new DevExpress.XtraBars.BarButtonItem();
            this.bDeleteInput = new DevExpress.XtraBars.BarButtonItem();
            this.bDeleteOutput = new DevExpress.XtraBars.BarButtonItem();
            this.bEnrollNewDevices = new DevExpress.XtraBars.BarButtonItem();
            this.deviceMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenDevice = new DevExpress.XtraBars.BarButtonItem();
            this.bDeleteDevice = new DevExpress.XtraBars.BarButtonItem();
            this.deviceObjectMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bDeleteDeviceObject = new DevExpress.XtraBars.BarButtonItem();
            this.accessControllerDevicesMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenDevices = new DevExpress.XtraBars.BarButtonItem();
            this.bEditDeviceObject = new DevExpress.XtraBars.BarButtonItem();
            this.organizationMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenOrganization = new DevExpress.XtraBars.BarButtonItem();
            this.bEditOrganization = new DevExpress.XtraBars.BarButtonItem();
            this.bDeleteOrganization = new DevExpress.XtraBars.BarButtonItem();
            this.accessUserPersonRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenRootAccessUserPersons = new DevExpress.XtraBars.BarButtonItem();
            this.bAddRootAccessUserPerson = new DevExpress.XtraBars.BarButtonItem();
            this.btnNetworkSendConfigurationDump = new DevExpress.XtraBars.BarButtonItem();
            this.alarmZoneMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenAlarmZone = new DevExpress.XtraBars.BarButtonItem();
            this.bEditAlarmZone = new DevExpress.XtraBars.BarButtonItem();
            this.bDeleteAlarmZone = new DevExpress.XtraBars.BarButtonItem();
            this.alarmZoneRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bRootOpenAlarmZone = new DevExpress.XtraBars.BarButtonItem();
            this.bRootAddNewAlarmZone = new DevExpress.XtraBars.BarButtonItem();
            this.bOpenSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.bRootSchedulesPreview = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.bRootOpenFingerprintDevice = new DevExpress.XtraBars.BarButtonItem();
            this.bRootAddFingerprintDevice = new DevExpress.XtraBars.BarButtonItem();
            this.fingerprintDeviceRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.fingerprintDeviceMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenFingerprintDevice = new DevExpress.XtraBars.BarButtonItem();
            this.bEditFingerprintDevice = new DevExpress.XtraBars.BarButtonItem();
            this.bDeleteFingerprintDevice = new DevExpress.XtraBars.BarButtonItem();
            this.btnSynchronizeFingerprintDevice = new DevExpress.XtraBars.BarButtonItem();
            this.accessUserVisitorMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenAccessUserVisitor = new DevExpress.XtraBars.BarButtonItem();
            this.bEditAccessUserVisitor = new DevExpress.XtraBars.BarButtonItem();
            this.bDeleteAccessUserVisitor = new DevExpress.XtraBars.BarButtonItem();
            this.bAssignAssetToAccessUserVisitor = new DevExpress.XtraBars.BarButtonItem();
            this.bAccessUserGroupAccessUserVisitorAdd = new DevExpress.XtraBars.BarButtonItem();
            this.bOpenRootAccessUserVisitors = new DevExpress.XtraBars.BarButtonItem();
            this.bAddRootAccessUserVisitor = new DevExpress.XtraBars.BarButtonItem();
            this.accessUserVisitorRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.accessUserAssetRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenRootAccessUserAssets = new DevExpress.XtraBars.BarButtonItem();
            this.bAddRootAccessUserAsset = new DevExpress.XtraBars.BarButtonItem();
            this.authenticationPolicyRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.authenticationPolicyMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenAuthenticationPolicy = new DevExpress.XtraBars.BarButtonItem();
            this.bEditAuthenticationPolicy = new DevExpress.XtraBars.BarButtonItem();
            this.bDeleteAuthenticationPolicy = new DevExpress.XtraBars.BarButtonItem();
            this.bRootOpenAuthenticationPolicy = new DevExpress.XtraBars.BarButtonItem();
            this.bAddRootAuthenticationPolicy = new DevExpress.XtraBars.BarButtonItem();
            this.bRootAddNewScheduleBaseOn = new DevExpress.XtraBars.BarButtonItem();
            this.bRootAddNewCalendarBaseOn = new DevExpress.XtraBars.BarButtonItem();
            this.bRootAddNewAccessRightsBaseOnBasic = new DevExpress.XtraBars.BarButtonItem();
            this.authenticationFactorTypeMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.authenticationFactorTypeRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bRootOpenAuthenticationFactorType = new DevExpress.XtraBars.BarButtonItem();
            this.bAddRootAuthenticationFactorType = new DevExpress.XtraBars.BarButtonItem();
            this.bOpenAuthenticationFactorType = new DevExpress.XtraBars.BarButtonItem();
            this.bEditAuthenticationFactorType = new DevExpress.XtraBars.BarButtonItem();
            this.bDeleteAuthenticationFactorType = new DevExpress.XtraBars.BarButtonItem();
            this.bEditWeeklySchedules = new DevExpress.XtraBars.BarButtonItem();
            this.bAddNewExceptionSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.bSpecialEventsEdit = new DevExpress.XtraBars.BarButtonItem();
            this.bSpecialEventsDelete = new DevExpress.XtraBars.BarButtonItem();
            this.specialEventsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.accessZoneEntryPointsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.accessZoneExitPointsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAccessRightsMenuNewRule = new DevExpress.XtraBars.BarButtonItem();
            this.accessRightsRulesMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAccessRightsRuleEdit = new DevExpress.XtraBars.BarButtonItem();
            this.bAccessRightsRuleDelete = new DevExpress.XtraBars.BarButtonItem();
            this.accessRightsRuleMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bEditCalendarDateList = new DevExpress.XtraBars.BarButtonItem();
            this.bArmingPoints_AssignEntryPoint = new DevExpress.XtraBars.BarButtonItem();
            this.armingPointsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.alarmZoneAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAlarmZoneAccessPoint_Open = new DevExpress.XtraBars.BarButtonItem();
            this.bAlarmZoneAccessPoint_RemoveAssign = new DevExpress.XtraBars.BarButtonItem();
            this.accessDoorAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAccessPointAccessDoorOpen = new DevExpress.XtraBars.BarButtonItem();
            this.bAccessPointAccessDoorRemoveAssign = new DevExpress.XtraBars.BarButtonItem();
            this.bAccessPointAssignDoor = new DevExpress.XtraBars.BarButtonItem();
            this.accessPointDoorsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnAccessPointOutputAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessPointInputAdd = new DevExpress.XtraBars.BarButtonItem();
            this.accessPointOutputsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.accessPointInputsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAccessPointCredentialDataInputs_RemoveAssign = new DevExpress.XtraBars.BarButtonItem();
            this.accessPointCredentialDataInputsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAccessPointCredentialDataInputs_Open = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessPointInputEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessPointInputDelete = new DevExpress.XtraBars.BarButtonItem();
            this.accessPointInputMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAccessPointCredentialDataInputAssign_Open = new DevExpress.XtraBars.BarButtonItem();
            this.bAccessPointCredentialDataInputAssign_Remove = new DevExpress.XtraBars.BarButtonItem();
            this.bAccessPointCredentialDataInput_Assign = new DevExpress.XtraBars.BarButtonItem();
            this.accessPointCredentialDataInputAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.accessPointCredentialDataInputMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnAccessDoorInputAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessDoorInputEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessDoorInputDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessDoorOutputAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessDoorOutputEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessDoorOutputDelete = new DevExpress.XtraBars.BarButtonItem();
            this.accessDoorInputsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.accessDoorInputMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.accessDoorOutputsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.accessDoorOutputMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.accessZoneOutputsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.accessZoneOutputMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.accessZoneInputsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.accessZoneInputMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnAccessZoneOutputAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessZoneInputAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessZoneInputEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessZoneInputDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessZoneOutputEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessZoneOutputDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessPointOutputEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessPointOutputDelete = new DevExpress.XtraBars.BarButtonItem();
            this.accessPointOutputMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.alarmZoneOutputsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.alarmZoneOutputMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.alarmZoneInputsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.alarmZoneInputMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnAlarmZoneOutputAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlarmZoneOutputEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlarmZoneOutputDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlarmZoneInputAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlarmZoneInputEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlarmZoneInputDelete = new DevExpress.XtraBars.BarButtonItem();
            this.bAssignCredentialToAccessUserPerson = new DevExpress.XtraBars.BarButtonItem();
            this.accessUserPersonCredentialsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.accessUserPersonCredentialMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bRemoveAssignedCredentialToAccessUserPerson = new DevExpress.XtraBars.BarButtonItem();
            this.bAssignCredentialToAccessUserVisitor = new DevExpress.XtraBars.BarButtonItem();
            this.accessUserVisitorCredentialsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bRemoveAssignedCredentialToAccessUserVisitor = new DevExpress.XtraBars.BarButtonItem();
            this.accessUserVisitorCredentialMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenAccessControllerFunctionKeys = new DevExpress.XtraBars.BarButtonItem();
            this.bAddNewAccessControllerFunctionKeys = new DevExpress.XtraBars.BarButtonItem();
            this.accessControllerFunctionKeysMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.functionKeyMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenFunctionKey = new DevExpress.XtraBars.BarButtonItem();
            this.bEditFunctionKey = new DevExpress.XtraBars.BarButtonItem();
            this.bDeleteFunctionKey = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessPointFunctionKeyEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessPointFunctionKeyDelete = new DevExpress.XtraBars.BarButtonItem();
            this.accessPointFunctionKeysMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.accessPointFunctionKeyMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnAccessPointFunctionKeyAssign = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessDoorFunctionKeyEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessDoorFunctionKeyDelete = new DevExpress.XtraBars.BarButtonItem();
            this.accessDoorFunctionKeysMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.accessDoorFunctionKeyMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnAccessDoorFunctionKeyAssign = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessZoneFunctionKeyAssign = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessZoneFunctionKeyEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessZoneFunctionKeyDelete = new DevExpress.XtraBars.BarButtonItem();
            this.accessZoneFunctionKeysMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.accessZoneFunctionKeyMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnAlarmZoneFunctionKeyAssign = new DevExpress.XtraBars.BarButtonItem();
            this.alarmZoneFunctionKeysMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.alarmZoneFunctionKeyMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnAlarmZoneFunctionKeyEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlarmZoneFunctionKeyDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnReplaceDevice = new DevExpress.XtraBars.BarButtonItem();
            this.btnRootAddAccessDoorGroup = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessDoorGroupOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessDoorGroupEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessDoorGroupDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessDoorGroupAddGroup = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessDoorGroupAddDoor = new DevExpress.XtraBars.BarButtonItem();
            this.btnAutomationPointGroupOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnAutomationPointGroupEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnAutomationPointGroupDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnAutomationPointGroupAddGroup = new DevExpress.XtraBars.BarButtonItem();
            this.btnAutomationPointGroupAddPoint = new DevExpress.XtraBars.BarButtonItem();
            this.accessDoorGroupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.automationPointGroupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnRootNetworkSendConfiguration = new DevExpress.XtraBars.BarButtonItem();
            this.bRootAddNewAccessRightsGroup = new DevExpress.XtraBars.BarButtonItem();
            this.accessRightsGroupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAssignAccessRightsToGroup = new DevExpress.XtraBars.BarButtonItem();
            this.bEditAccessRightsGroup = new DevExpress.XtraBars.BarButtonItem();
            this.bDeleteAccessRightsGroup = new DevExpress.XtraBars.BarButtonItem();
            this.bOpenAccessRightsGroup = new DevExpress.XtraBars.BarButtonItem();
            this.bAddNewAccessRightsToGroup = new DevExpress.XtraBars.BarButtonItem();
            this.btnRemoveAccessRightsFromGroup = new DevExpress.XtraBars.BarButtonItem();
            this.bRemoveAssignedCredentialToAccessUserAsset = new DevExpress.XtraBars.BarButtonItem();
            this.accessUserAssetCredentialMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAssignCredentialToAccessUserAsset = new DevExpress.XtraBars.BarButtonItem();
            this.accessUserAssetCredentialsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnAssignAccessRightsGroupToCredential = new DevExpress.XtraBars.BarButtonItem();
            this.btnAssignAccessRightsToCredentials = new DevExpress.XtraBars.BarButtonItem();
            this.bAlarmZoneAddAlarmZone = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlarmZoneRemoteCommand = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessPointRemoteCommand = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessZoneRemoteCommand = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessDoorRemoteCommand = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessDoorGroupRemoteCommand = new DevExpress.XtraBars.BarButtonItem();
            this.accessZoneInternalPointsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAccessZoneAssignInternalPoint = new DevExpress.XtraBars.BarButtonItem();
            this.btnSendConfigurationToFingerprintDevices = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenDisplay = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditDisplay = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteDisplay = new DevExpress.XtraBars.BarButtonItem();
            this.displayMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.displayRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnOpenDisplays = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddDisplay = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditDisplayLine = new DevExpress.XtraBars.BarButtonItem();
            this.displayLinePopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnCompositeCommandEditRemoteCommand = new DevExpress.XtraBars.BarButtonItem();
            this.btnCompositeCommandDeleteRemoteCommand = new DevExpress.XtraBars.BarButtonItem();
            this.btnCompositeCommandAddRemoteCommand = new DevExpress.XtraBars.BarButtonItem();
            this.compositeCommandRemoteCommandMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.compositeCommandRemoteCommandsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.compositeCommandControlCommandMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.compositeCommandControlCommandsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnCompositeCommandAddControlCommand = new DevExpress.XtraBars.BarButtonItem();
            this.btnCompositeCommandEditControlCommand = new DevExpress.XtraBars.BarButtonItem();
            this.btnCompositeCommandDeleteControlCommand = new DevExpress.XtraBars.BarButtonItem();
            this.btnCompositeCommandOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnCompositeCommandEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnCompositeCommandDelete = new DevExpress.XtraBars.BarButtonItem();
            this.compositeCommandMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnCompositeCommandRootOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnCompositeCommandRootAdd = new DevExpress.XtraBars.BarButtonItem();
            this.compositeCommandRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnCompositeCommandExecute = new DevExpress.XtraBars.BarButtonItem();
            this.perimeterZoneMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.perimeterZoneEntryPointsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.perimeterZoneExitPointsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.perimeterZoneInternalPointsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.perimeterZoneRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnPerimeterZoneRootOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnPerimeterZoneRootAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnPerimeterZoneOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnPerimeterZoneEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnPerimeterZoneDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnPerimeterZoneAssignEntryPoint = new DevExpress.XtraBars.BarButtonItem();
            this.btnPerimeterZoneAssignExitPoint = new DevExpress.XtraBars.BarButtonItem();
            this.btnPerimeterZoneAssignInternalPoint = new DevExpress.XtraBars.BarButtonItem();
            this.btnPerimeterZoneOpenAssignedPoint = new DevExpress.XtraBars.BarButtonItem();
            this.btnPerimeterZoneRemoveAssignedPoint = new DevExpress.XtraBars.BarButtonItem();
            this.perimeterZoneAssignedPointMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnRootOpenAccessRightsGroup = new DevExpress.XtraBars.BarButtonItem();
            this.btnRootAddNewAccessRightsGroup = new DevExpress.XtraBars.BarButtonItem();
            this.bRootOpenAccessRightsAdvanced = new DevExpress.XtraBars.BarButtonItem();
            this.bRootAddNewAccessRightsAdvanced = new DevExpress.XtraBars.BarButtonItem();
            this.accessRightsGroupRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.accessRightsAdvancedRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bRootAddNewAccessRightsBaseOnAdvanced = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowEntryCreator = new DevExpress.XtraBars.BarButtonItem();
            this.btnNetworkRootShowControllerCreationWizard = new DevExpress.XtraBars.BarButtonItem();
            this.btnNetworkShowControllerCreationWizard = new DevExpress.XtraBars.BarButtonItem();
            this.btnUserShowPersonOnlineCreationWizard = new DevExpress.XtraBars.BarButtonItem();
            this.btnPersonEditOnline = new DevExpress.XtraBars.BarButtonItem();
            this.btnPersonDeleteOnline = new DevExpress.XtraBars.BarButtonItem();
            this.btnVirtualControllerOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnVirtualControllerEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnVirtualControllerDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnVirtualControllerRootOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnVirtualControllerRootAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnPosTerminalOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnPosTerminalEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnPosTerminalDelete = new DevExpress.XtraBars.BarButtonItem();
            this.posTerminalMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnFeederAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnPosTerminalRootOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnPosTerminalRootAdd = new DevExpress.XtraBars.BarButtonItem();
            this.posTerminalRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnFeederEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnFeederDelete = new DevExpress.XtraBars.BarButtonItem();
            this.feederMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnVirtualControllerDevicesOpen = new DevExpress.XtraBars.BarButtonItem();
            this.virtualControllerDevicesRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnVirtualControllerDeviceOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnVirtualControllerDeviceDelete = new DevExpress.XtraBars.BarButtonItem();
            this.virtualControllerDeviceMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnVirtualControllerAddDevice = new DevExpress.XtraBars.BarButtonItem();
            this.btnVirtualControllerDeviceEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnVirtualControllerDeviceInitialize = new DevExpress.XtraBars.BarButtonItem();
            this.btnHireTerminalOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnHireTerminalEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnHireTerminalDelete = new DevExpress.XtraBars.BarButtonItem();
            this.hireTerminalMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.hireTerminalRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnHireTerminalRootOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnHireTerminalRootAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnIntegraTerminalOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnIntegraTerminalEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnIntegraTerminalDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlarmSystemTerminalConfigureZonesMapping = new DevExpress.XtraBars.BarButtonItem();
            this.integraTerminalMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.virtualTerminalFunctionKeyMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.virtualTerminalFunctionKeysMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnVirtualTerminalFunctionKeyEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnVirtualTerminalFunctionKeyDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnVirtualTerminalFunctionKeyAdd = new DevExpress.XtraBars.BarButtonItem();
            this.virtualTerminalInputsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.virtualTerminalInputMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnVirtualTerminalInputEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnVirtualTerminalInputDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnVirtualTerminalInputAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnVirtualTerminalOutputAdd = new DevExpress.XtraBars.BarButtonItem();
            this.virtualTerminalOutputMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.virtualTerminalOutputsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnVirtualTerminalOutputEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnVirtualTerminalOutputDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessControllerDiscovery = new DevExpress.XtraBars.BarButtonItem();
            this.btnAssetShowAuthorizedPersons = new DevExpress.XtraBars.BarButtonItem();
            this.bAccessPointCredentialDataInput_Add = new DevExpress.XtraBars.BarButtonItem();
            this.otisTerminalMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.otisTerminalRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnOtisTerminalOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnOtisTerminalEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnOtisTerminalDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnOtisTerminalRootOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnOtisTerminalRootAdd = new DevExpress.XtraBars.BarButtonItem();
            this.keyDepositorTerminalMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnKeyDepositorTerminalOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnKeyDepositorTerminalEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnKeyDepositorTerminalDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnAssignAccessRightsToPersons = new DevExpress.XtraBars.BarButtonItem();
            this.btnIntegraTerminalInitialize = new DevExpress.XtraBars.BarButtonItem();
            this.galaxyTerminalMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnGalaxyTerminalOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnGalaxyTerminalEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnGalaxyTerminalDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnGalaxyTerminalConfigureZonesMapping = new DevExpress.XtraBars.BarButtonItem();
            this.btnGalaxyTerminalInitialize = new DevExpress.XtraBars.BarButtonItem();
            this.bRootShowAccessZoneOccupancy = new DevExpress.XtraBars.BarButtonItem();
            this.portTerminalMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.portTerminalRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnPortTerminalRootOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnPortTerminalRootAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnPortTerminalOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnPortTerminalEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnPortTerminalDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnPortProfileOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnPortProfileEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnPortProfileDelete = new DevExpress.XtraBars.BarButtonItem();
            this.portProfileMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnPortProfileRootOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnPortProfileRootAdd = new DevExpress.XtraBars.BarButtonItem();
            this.portProfileRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnConfigureFingerprintDevice = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserPersonMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserGroupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserAssetMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessZoneMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessPointMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendarMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessCredentialRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessPointRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessRightsBasicRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessZoneRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendarRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessRightsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessCredentialAssignMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessZoneAssignMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.networkRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.networkMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.credentialDataInputMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessDoorMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessControllerPointsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessControllerDoorsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessControllerReadersMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessControllerInputsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessControllerOutputsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.credentialFactorMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceObjectMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessControllerDevicesMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserPersonRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmZoneMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmZoneRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fingerprintDeviceRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fingerprintDeviceMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserVisitorMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserVisitorRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserAssetRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.authenticationPolicyRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.authenticationPolicyMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.authenticationFactorTypeMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.authenticationFactorTypeRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.specialEventsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessZoneEntryPointsPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessZoneExitPointsPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessRightsRulesMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessRightsRuleMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.armingPointsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmZoneAssignMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessDoorAssignMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessPointDoorsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessPointOutputsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessPointInputsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessPointCredentialDataInputsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessPointInputMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessPointCredentialDataInputAssignMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessPointCredentialDataInputMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessDoorInputsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessDoorInputMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessDoorOutputsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessDoorOutputMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessZoneOutputsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessZoneOutputMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessZoneInputsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessZoneInputMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessPointOutputMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmZoneOutputsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmZoneOutputMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmZoneInputsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmZoneInputMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserPersonCredentialsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserPersonCredentialMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserVisitorCredentialsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserVisitorCredentialMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessControllerFunctionKeysMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.functionKeyMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessPointFunctionKeysMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessPointFunctionKeyMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessDoorFunctionKeysMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessDoorFunctionKeyMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessZoneFunctionKeysMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessZoneFunctionKeyMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmZoneFunctionKeysMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmZoneFunctionKeyMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessDoorGroupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.automationPointGroupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessRightsGroupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserAssetCredentialMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserAssetCredentialsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessZoneInternalPointsPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayLinePopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compositeCommandRemoteCommandMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compositeCommandRemoteCommandsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compositeCommandControlCommandMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compositeCommandControlCommandsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compositeCommandMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compositeCommandRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.perimeterZoneMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.perimeterZoneEntryPointsPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.perimeterZoneExitPointsPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.perimeterZoneInternalPointsPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.perimeterZoneRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.perimeterZoneAssignedPointMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessRightsGroupRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessRightsAdvancedRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posTerminalMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posTerminalRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.feederMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.virtualControllerDevicesRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.virtualControllerDeviceMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hireTerminalMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hireTerminalRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integraTerminalMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.virtualTerminalFunctionKeyMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.virtualTerminalFunctionKeysMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.virtualTerminalInputsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.virtualTerminalInputMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.virtualTerminalOutputMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.virtualTerminalOutputsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.otisTerminalMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.otisTerminalRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyDepositorTerminalMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.galaxyTerminalMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.portTerminalMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.portTerminalRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.portProfileMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.portProfileRootMenu)).BeginInit();
            this.SuspendLayout();
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bOpenAccessUserPerson,
            this.bOpenAccessUserGroup,
            this.bOpenAccessUserAsset,
            this.bEditAccessUserPerson,
            this.bDeleteAccessUserPerson,
            this.bAddNewAccessUserPerson,
            this.bRemoveAllAccessUserPerson,
            this.bEditAccessUserGroup,
            this.bDeleteAccessUserGroup,
            this.bAddNewAccessUserGroup,
            this.barButtonItem5,
            this.bEditAccessUserAsset,
            this.bDeleteAccessUserAsset,
            this.barButtonItem4,
            this.bOpenAccessZone,
            this.bEditAccessZone,
            this.bDeleteAccessZone,
            this.bAddNewAccessZone,
            this.bOpenAccessPoint,
            this.bEditAccessPoint,
            this.bDeleteAccessPoint,
            this.bAddNewAccessPoint,
            this.bEditSchedule,
            this.bDeleteSchedule,
            this.bAddNewSchedule,
            this.bOpenCalendar,
            this.bEditCalendar,
            this.bDeleteCalendar,
            this.bAddNewCalendar,
            this.bRootAddNewAccessCredential,
            this.bRootAddNewAccessPoint,
            this.bRootAddNewAccessRightsBasic,
            this.bOpenAccessRights,
            this.bEditAccessRights,
            this.bDeleteAccessRights,
            this.bAddNewAccessRights,
            this.bRootAddNewAccessZone,
            this.bRootAddNewCalendar,
            this.bRootAddNewSchedule,
            this.bAssignAccessUserAssetToGroup,
            this.bAssignAccessUserAssetToPerson,
            this.bAssignAccessUserPersonToGroup,
            this.bAccessCredentialAssignRights,
            this.barButtonItem2,
            this.bAccessZoneAssignEntryPoint,
            this.bAccessZoneAssignExitPoint,
            this.bRootOpenNewAccessUserGroup,
            this.bRootOpenAccessCredential,
            this.bRootOpenAccessPoint,
            this.bRootOpenAccessZone,
            this.bRootOpenAccessRightsBasic,
            this.bRootOpenCalendar,
            this.bRootOpenSchedule,
            this.bAccessCredentialAccessRightsOpen,
            this.bAccessCredentialAccessRightsRemoveAssign,
            this.bAccessZoneAccessPointOpen,
            this.bAccessZoneAccessPointRemoveAssign,
            this.bAccessUserPersonAccessUserAssetAssign,
            this.bAccessUserGroupAccessUserPersonAdd,
            this.bAccessUserGroupAccessUserAssetAdd,
            this.bRootOpenNetwork,
            this.bRootAddNewNetwork,
            this.bOpenNetwork,
            this.bEditNetwork,
            this.bDeleteNetwork,
            this.bAddNewNetwork,
            this.bOpenCredentialDataInput,
            this.bEditCredentialDataInput,
            this.bDeleteCredentialDataInput,
            this.bOpenAccessDoor,
            this.bEditAccessDoor,
            this.bDeleteAccessDoor,
            this.bOpenAccessControllerPoints,
            this.bOpenAccessControllerDoors,
            this.bOpenAccessControllerReaders,
            this.bOpenAccessControllerInputs,
            this.bOpenOutputs,
            this.bOpenInput,
            this.bEditInput,
            this.bOpenOutput,
            this.bEditOutput,
            this.bNetworkAddNewController,
            this.bEditCredentialAuthenticationFactor,
            this.bDeleteCredentialAuthenticationFactor,
            this.bAddOutput,
            this.bAddInput,
            this.bAddAccessPoint,
            this.bAddAccessDoor,
            this.bAddCredentialDataInput,
            this.bDeleteInput,
            this.bDeleteOutput,
            this.bEnrollNewDevices,
            this.bOpenDevice,
            this.bDeleteDevice,
            this.bDeleteDeviceObject,
            this.bOpenDevices,
            this.bEditDeviceObject,
            this.bOpenOrganization,
            this.bEditOrganization,
            this.bDeleteOrganization,
            this.bOpenRootAccessUserPersons,
            this.bAddRootAccessUserPerson,
            this.btnNetworkSendConfigurationDump,
            this.bOpenAlarmZone,
            this.bEditAlarmZone,
            this.bDeleteAlarmZone,
            this.bRootOpenAlarmZone,
            this.bRootAddNewAlarmZone,
            this.bOpenSchedule,
            this.bRootSchedulesPreview,
            this.barButtonItem1,
            this.barButtonItem3,
            this.barButtonItem6,
            this.bRootOpenFingerprintDevice,
            this.bRootAddFingerprintDevice,
            this.bOpenFingerprintDevice,
            this.bEditFingerprintDevice,
            this.bDeleteFingerprintDevice,
            this.btnSynchronizeFingerprintDevice,
            this.bOpenAccessUserVisitor,
            this.bEditAccessUserVisitor,
            this.bDeleteAccessUserVisitor,
            this.bAssignAssetToAccessUserVisitor,
            this.bAccessUserGroupAccessUserVisitorAdd,
            this.bOpenRootAccessUserVisitors,
            this.bAddRootAccessUserVisitor,
            this.bOpenRootAccessUserAssets,
            this.bAddRootAccessUserAsset,
            this.bOpenAuthenticationPolicy,
            this.bEditAuthenticationPolicy,
            this.bDeleteAuthenticationPolicy,
            this.bRootOpenAuthenticationPolicy,
            this.bAddRootAuthenticationPolicy,
            this.bRootAddNewScheduleBaseOn,
            this.bRootAddNewCalendarBaseOn,
            this.bRootAddNewAccessRightsBaseOnBasic,
            this.bRootOpenAuthenticationFactorType,
            this.bAddRootAuthenticationFactorType,
            this.bOpenAuthenticationFactorType,
            this.bEditAuthenticationFactorType,
            this.bDeleteAuthenticationFactorType,
            this.bEditWeeklySchedules,
            this.bAddNewExceptionSchedule,
            this.barButtonItem7,
            this.bSpecialEventsEdit,
            this.bSpecialEventsDelete,
            this.bAccessRightsMenuNewRule,
            this.bAccessRightsRuleEdit,
            this.bAccessRightsRuleDelete,
            this.bEditCalendarDateList,
            this.bArmingPoints_AssignEntryPoint,
            this.bAlarmZoneAccessPoint_Open,
            this.bAlarmZoneAccessPoint_RemoveAssign,
            this.bAccessPointAccessDoorOpen,
            this.bAccessPointAccessDoorRemoveAssign,
            this.bAccessPointAssignDoor,
            this.btnAccessPointOutputAdd,
            this.btnAccessPointInputAdd,
            this.bAccessPointCredentialDataInputs_RemoveAssign,
            this.bAccessPointCredentialDataInputs_Open,
            this.btnAccessPointInputEdit,
            this.btnAccessPointInputDelete,
            this.bAccessPointCredentialDataInputAssign_Open,
            this.bAccessPointCredentialDataInputAssign_Remove,
            this.bAccessPointCredentialDataInput_Assign,
            this.btnAccessDoorInputAdd,
            this.btnAccessDoorInputEdit,
            this.btnAccessDoorInputDelete,
            this.btnAccessDoorOutputAdd,
            this.btnAccessDoorOutputEdit,
            this.btnAccessDoorOutputDelete,
            this.btnAccessZoneOutputAdd,
            this.btnAccessZoneInputAdd,
            this.btnAccessZoneInputEdit,
            this.btnAccessZoneInputDelete,
            this.btnAccessZoneOutputEdit,
            this.btnAccessZoneOutputDelete,
            this.btnAccessPointOutputEdit,
            this.btnAccessPointOutputDelete,
            this.btnAlarmZoneOutputAdd,
            this.btnAlarmZoneOutputEdit,
            this.btnAlarmZoneOutputDelete,
            this.btnAlarmZoneInputAdd,
            this.btnAlarmZoneInputEdit,
            this.btnAlarmZoneInputDelete,
            this.bAssignCredentialToAccessUserPerson,
            this.bRemoveAssignedCredentialToAccessUserPerson,
            this.bAssignCredentialToAccessUserVisitor,
            this.bRemoveAssignedCredentialToAccessUserVisitor,
            this.bOpenAccessControllerFunctionKeys,
            this.bAddNewAccessControllerFunctionKeys,
            this.bOpenFunctionKey,
            this.bEditFunctionKey,
            this.bDeleteFunctionKey,
            this.btnAccessPointFunctionKeyEdit,
            this.btnAccessPointFunctionKeyDelete,
            this.btnAccessPointFunctionKeyAssign,
            this.btnAccessDoorFunctionKeyEdit,
            this.btnAccessDoorFunctionKeyDelete,
            this.btnAccessDoorFunctionKeyAssign,
            this.btnAccessZoneFunctionKeyAssign,
            this.btnAccessZoneFunctionKeyEdit,
            this.btnAccessZoneFunctionKeyDelete,
            this.btnAlarmZoneFunctionKeyAssign,
            this.btnAlarmZoneFunctionKeyEdit,
            this.btnAlarmZoneFunctionKeyDelete,
            this.btnReplaceDevice,
            this.btnRootAddAccessDoorGroup,
            this.btnAccessDoorGroupOpen,
            this.btnAccessDoorGroupEdit,
            this.btnAccessDoorGroupDelete,
            this.btnAccessDoorGroupAddGroup,
            this.btnAccessDoorGroupAddDoor,
            this.btnAutomationPointGroupOpen,
            this.btnAutomationPointGroupEdit,
            this.btnAutomationPointGroupDelete,
            this.btnAutomationPointGroupAddGroup,
            this.btnAutomationPointGroupAddPoint,
            this.btnRootNetworkSendConfiguration,
            this.bRootAddNewAccessRightsGroup,
            this.bAssignAccessRightsToGroup,
            this.bEditAccessRightsGroup,
            this.bDeleteAccessRightsGroup,
            this.bOpenAccessRightsGroup,
            this.bAddNewAccessRightsToGroup,
            this.btnRemoveAccessRightsFromGroup,
            this.bRemoveAssignedCredentialToAccessUserAsset,
            this.bAssignCredentialToAccessUserAsset,
            this.btnAssignAccessRightsGroupToCredential,
            this.btnAssignAccessRightsToCredentials,
            this.bAlarmZoneAddAlarmZone,
            this.btnAlarmZoneRemoteCommand,
            this.btnAccessPointRemoteCommand,
            this.btnAccessZoneRemoteCommand,
            this.btnAccessDoorRemoteCommand,
            this.btnAccessDoorGroupRemoteCommand,
            this.bAccessZoneAssignInternalPoint,
            this.btnSendConfigurationToFingerprintDevices,
            this.btnOpenDisplay,
            this.btnEditDisplay,
            this.btnDeleteDisplay,
            this.btnOpenDisplays,
            this.btnAddDisplay,
            this.btnEditDisplayLine,
            this.btnCompositeCommandEditRemoteCommand,
            this.btnCompositeCommandDeleteRemoteCommand,
            this.btnCompositeCommandAddRemoteCommand,
            this.btnCompositeCommandAddControlCommand,
            this.btnCompositeCommandEditControlCommand,
            this.btnCompositeCommandDeleteControlCommand,
            this.btnCompositeCommandOpen,
            this.btnCompositeCommandEdit,
            this.btnCompositeCommandDelete,
            this.btnCompositeCommandRootOpen,
            this.btnCompositeCommandRootAdd,
            this.btnCompositeCommandExecute,
            this.btnPerimeterZoneRootOpen,
            this.btnPerimeterZoneRootAdd,
            this.btnPerimeterZoneOpen,
            this.btnPerimeterZoneEdit,
            this.btnPerimeterZoneDelete,
            this.btnPerimeterZoneAssignEntryPoint,
            this.btnPerimeterZoneAssignExitPoint,
            this.btnPerimeterZoneAssignInternalPoint,
            this.btnPerimeterZoneOpenAssignedPoint,
            this.btnPerimeterZoneRemoveAssignedPoint,
            this.btnRootOpenAccessRightsGroup,
            this.btnRootAddNewAccessRightsGroup,
            this.bRootOpenAccessRightsAdvanced,
            this.bRootAddNewAccessRightsAdvanced,
            this.bRootAddNewAccessRightsBaseOnAdvanced,
            this.btnShowEntryCreator,
            this.btnNetworkRootShowControllerCreationWizard,
            this.btnNetworkShowControllerCreationWizard,
            this.btnUserShowPersonOnlineCreationWizard,
            this.btnPersonEditOnline,
            this.btnPersonDeleteOnline,
            this.btnVirtualControllerOpen,
            this.btnVirtualControllerEdit,
            this.btnVirtualControllerDelete,
            this.btnVirtualControllerRootOpen,
            this.btnVirtualControllerRootAdd,
            this.btnPosTerminalOpen,
            this.btnPosTerminalEdit,
            this.btnPosTerminalDelete,
            this.btnFeederAdd,
            this.btnPosTerminalRootOpen,
            this.btnPosTerminalRootAdd,
            this.btnFeederEdit,
            this.btnFeederDelete,
            this.btnVirtualControllerDevicesOpen,
            this.btnVirtualControllerDeviceOpen,
            this.btnVirtualControllerDeviceDelete,
            this.btnVirtualControllerAddDevice,
            this.btnVirtualControllerDeviceEdit,
            this.btnVirtualControllerDeviceInitialize,
            this.btnHireTerminalOpen,
            this.btnHireTerminalEdit,
            this.btnHireTerminalDelete,
            this.btnHireTerminalRootOpen,
            this.btnHireTerminalRootAdd,
            this.btnIntegraTerminalOpen,
            this.btnIntegraTerminalEdit,
            this.btnIntegraTerminalDelete,
            this.btnAlarmSystemTerminalConfigureZonesMapping,
            this.btnVirtualTerminalFunctionKeyEdit,
            this.btnVirtualTerminalFunctionKeyDelete,
            this.btnVirtualTerminalFunctionKeyAdd,
            this.btnVirtualTerminalInputEdit,
            this.btnVirtualTerminalInputDelete,
            this.btnVirtualTerminalInputAdd,
            this.btnVirtualTerminalOutputAdd,
            this.btnVirtualTerminalOutputEdit,
            this.btnVirtualTerminalOutputDelete,
            this.btnAccessControllerDiscovery,
            this.btnAssetShowAuthorizedPersons,
            this.bAccessPointCredentialDataInput_Add,
            this.btnOtisTerminalOpen,
            this.btnOtisTerminalEdit,
            this.btnOtisTerminalDelete,
            this.btnOtisTerminalRootOpen,
            this.btnOtisTerminalRootAdd,
            this.btnKeyDepositorTerminalOpen,
            this.btnKeyDepositorTerminalEdit,
            this.btnKeyDepositorTerminalDelete,
            this.btnAssignAccessRightsToPersons,
            this.btnIntegraTerminalInitialize,
            this.btnGalaxyTerminalOpen,
            this.btnGalaxyTerminalEdit,
            this.btnGalaxyTerminalDelete,
            this.btnGalaxyTerminalConfigureZonesMapping,
            this.btnGalaxyTerminalInitialize,
            this.bRootShowAccessZoneOccupancy,
            this.btnPortTerminalRootOpen,
            this.btnPortTerminalRootAdd,
            this.btnPortTerminalOpen,
            this.btnPortTerminalEdit,
            this.btnPortTerminalDelete,
            this.btnPortProfileOpen,
            this.btnPortProfileEdit,
            this.btnPortProfileDelete,
            this.btnPortProfileRootOpen,
            this.btnPortProfileRootAdd,
            this.btnConfigureFingerprintDevice});
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }
    }
}
