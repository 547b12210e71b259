namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessConfigurationTreeView : Dratara.Presentation.WindowsForms.TreeView.Core.TreeView, Dratara.Racs.Application.Views.TreeView.IAccessConfigurationTreeView
    {
        void InitializeComponentPart5() {
            this.bOpenAccessControllerFunctionKeys.Caption = "Open";
            this.bOpenAccessControllerFunctionKeys.Id = 85;
            this.bOpenAccessControllerFunctionKeys.ImageOptions.ImageIndex = 2;
            this.bOpenAccessControllerFunctionKeys.Name = "bOpenAccessControllerFunctionKeys";
            this.bOpenAccessControllerFunctionKeys.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BOpenAccessControllerFunctionKeysItemClick);
            // 
            // bAddNewAccessControllerFunctionKeys
            // 
            this.bAddNewAccessControllerFunctionKeys.Caption = "Add new Function Key";
            this.bAddNewAccessControllerFunctionKeys.Id = 86;
            this.bAddNewAccessControllerFunctionKeys.ImageOptions.ImageIndex = 3;
            this.bAddNewAccessControllerFunctionKeys.Name = "bAddNewAccessControllerFunctionKeys";
            this.bAddNewAccessControllerFunctionKeys.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAddNewAccessControllerFunctionKeysItemClick);

            // 
            // functionKeyMenu
            // 
            this.functionKeyMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bOpenFunctionKey),
            new DevExpress.XtraBars.LinkPersistInfo(this.bEditFunctionKey, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bDeleteFunctionKey)});
            this.functionKeyMenu.Manager = this.barManager;
            this.functionKeyMenu.Name = "functionKeyMenu";
            // 
            // bOpenFunctionKey
            // 
            this.bOpenFunctionKey.Caption = "Open";
            this.bOpenFunctionKey.Id = 87;
            this.bOpenFunctionKey.ImageOptions.ImageIndex = 2;
            this.bOpenFunctionKey.Name = "bOpenFunctionKey";
            this.bOpenFunctionKey.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BOpenFunctionKeyItemClick);
            // 
            // bEditFunctionKey
            // 
            this.bEditFunctionKey.Caption = "Edit";
            this.bEditFunctionKey.Id = 88;
            this.bEditFunctionKey.ImageOptions.ImageIndex = 0;
            this.bEditFunctionKey.Name = "bEditFunctionKey";
            this.bEditFunctionKey.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BEditFunctionKeyItemClick);
            // 
            // bDeleteFunctionKey
            // 
            this.bDeleteFunctionKey.Caption = "Delete";
            this.bDeleteFunctionKey.Id = 89;
            this.bDeleteFunctionKey.ImageOptions.ImageIndex = 1;
            this.bDeleteFunctionKey.Name = "bDeleteFunctionKey";
            this.bDeleteFunctionKey.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BDeleteFunctionKeyItemClick);
            // 
            // accessPointFunctionKeysMenu
            // 
            this.accessPointFunctionKeysMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessPointFunctionKeyAssign)});
            this.accessPointFunctionKeysMenu.Manager = this.barManager;
            this.accessPointFunctionKeysMenu.Name = "accessPointFunctionKeysMenu";
            // 
            // btnAccessPointFunctionKeyAssign
            // 
            this.btnAccessPointFunctionKeyAssign.Caption = "Assign Function Keys";
            this.btnAccessPointFunctionKeyAssign.Id = 92;
            this.btnAccessPointFunctionKeyAssign.ImageOptions.ImageIndex = 3;
            this.btnAccessPointFunctionKeyAssign.Name = "btnAccessPointFunctionKeyAssign";
            this.btnAccessPointFunctionKeyAssign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccessPointFunctionKeyAssign_ItemClick);
            // 
            // accessPointFunctionKeyMenu
            // 
            this.accessPointFunctionKeyMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessPointFunctionKeyEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessPointFunctionKeyDelete)});
            this.accessPointFunctionKeyMenu.Manager = this.barManager;
            this.accessPointFunctionKeyMenu.Name = "accessPointFunctionKeyMenu";
            // 
            // btnAccessPointFunctionKeyEdit
            // 
            this.btnAccessPointFunctionKeyEdit.Caption = "Edit";
            this.btnAccessPointFunctionKeyEdit.Id = 90;
            this.btnAccessPointFunctionKeyEdit.ImageOptions.ImageIndex = 0;
            this.btnAccessPointFunctionKeyEdit.Name = "btnAccessPointFunctionKeyEdit";
            this.btnAccessPointFunctionKeyEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccessPointFunctionKeyEdit_ItemClick);
            // 
            // btnAccessPointFunctionKeyDelete
            // 
            this.btnAccessPointFunctionKeyDelete.Caption = "Delete";
            this.btnAccessPointFunctionKeyDelete.Id = 91;
            this.btnAccessPointFunctionKeyDelete.ImageOptions.ImageIndex = 1;
            this.btnAccessPointFunctionKeyDelete.Name = "btnAccessPointFunctionKeyDelete";
            this.btnAccessPointFunctionKeyDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccessPointFunctionKeyDelete_ItemClick);
            // 
            // accessDoorFunctionKeysMenu
            // 
            this.accessDoorFunctionKeysMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessDoorFunctionKeyAssign)});
            this.accessDoorFunctionKeysMenu.Manager = this.barManager;
            this.accessDoorFunctionKeysMenu.Name = "accessDoorFunctionKeysMenu";
            // 
            // btnAccessDoorFunctionKeyAssign
            // 
            this.btnAccessDoorFunctionKeyAssign.Caption = "Assign Function Key";
            this.btnAccessDoorFunctionKeyAssign.Id = 95;
            this.btnAccessDoorFunctionKeyAssign.ImageOptions.ImageIndex = 3;
            this.btnAccessDoorFunctionKeyAssign.Name = "btnAccessDoorFunctionKeyAssign";
            this.btnAccessDoorFunctionKeyAssign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAccessDoorFunctionKeyAssignItemClick);
            // 
            // accessDoorFunctionKeyMenu
            // 
            this.accessDoorFunctionKeyMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessDoorFunctionKeyEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessDoorFunctionKeyDelete)});
            this.accessDoorFunctionKeyMenu.Manager = this.barManager;
            this.accessDoorFunctionKeyMenu.Name = "accessDoorFunctionKeyMenu";
            // 
            // btnAccessDoorFunctionKeyEdit
            // 
            this.btnAccessDoorFunctionKeyEdit.Caption = "Edit";
            this.btnAccessDoorFunctionKeyEdit.Id = 93;
            this.btnAccessDoorFunctionKeyEdit.ImageOptions.ImageIndex = 0;
            this.btnAccessDoorFunctionKeyEdit.Name = "btnAccessDoorFunctionKeyEdit";
            this.btnAccessDoorFunctionKeyEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAccessDoorFunctionKeyEditItemClick);
            // 
            // btnAccessDoorFunctionKeyDelete
            // 
            this.btnAccessDoorFunctionKeyDelete.Caption = "Delete";
            this.btnAccessDoorFunctionKeyDelete.Id = 94;
            this.btnAccessDoorFunctionKeyDelete.ImageOptions.ImageIndex = 1;
            this.btnAccessDoorFunctionKeyDelete.Name = "btnAccessDoorFunctionKeyDelete";
            this.btnAccessDoorFunctionKeyDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAccessDoorFunctionKeyDeleteItemClick);
            // 
            // accessZoneFunctionKeysMenu
            // 
            this.accessZoneFunctionKeysMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessZoneFunctionKeyAssign)});
            this.accessZoneFunctionKeysMenu.Manager = this.barManager;
            this.accessZoneFunctionKeysMenu.Name = "accessZoneFunctionKeysMenu";
            // 
            // btnAccessZoneFunctionKeyAssign
            // 
            this.btnAccessZoneFunctionKeyAssign.Caption = "Assign Function Key";
            this.btnAccessZoneFunctionKeyAssign.Id = 96;
            this.btnAccessZoneFunctionKeyAssign.ImageOptions.ImageIndex = 3;
            this.btnAccessZoneFunctionKeyAssign.Name = "btnAccessZoneFunctionKeyAssign";
            this.btnAccessZoneFunctionKeyAssign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAccessZoneFunctionKeyAssignItemClick);
            // 
            // accessZoneFunctionKeyMenu
            // 
            this.accessZoneFunctionKeyMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessZoneFunctionKeyEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessZoneFunctionKeyDelete)});
            this.accessZoneFunctionKeyMenu.Manager = this.barManager;
            this.accessZoneFunctionKeyMenu.Name = "accessZoneFunctionKeyMenu";
            // 
            // btnAccessZoneFunctionKeyEdit
            // 
            this.btnAccessZoneFunctionKeyEdit.Caption = "Edit";
            this.btnAccessZoneFunctionKeyEdit.Id = 97;
            this.btnAccessZoneFunctionKeyEdit.ImageOptions.ImageIndex = 0;
            this.btnAccessZoneFunctionKeyEdit.Name = "btnAccessZoneFunctionKeyEdit";
            this.btnAccessZoneFunctionKeyEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAccessZoneFunctionKeyEditItemClick);
            // 
            // btnAccessZoneFunctionKeyDelete
            // 
            this.btnAccessZoneFunctionKeyDelete.Caption = "Delete";
            this.btnAccessZoneFunctionKeyDelete.Id = 98;
            this.btnAccessZoneFunctionKeyDelete.ImageOptions.ImageIndex = 1;
            this.btnAccessZoneFunctionKeyDelete.Name = "btnAccessZoneFunctionKeyDelete";
            this.btnAccessZoneFunctionKeyDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAccessZoneFunctionKeyDeleteItemClick);
            // 
            // alarmZoneFunctionKeysMenu
            // 
            this.alarmZoneFunctionKeysMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlarmZoneFunctionKeyAssign)});
            this.alarmZoneFunctionKeysMenu.Manager = this.barManager;
            this.alarmZoneFunctionKeysMenu.Name = "alarmZoneFunctionKeysMenu";
            // 
            // btnAlarmZoneFunctionKeyAssign
            // 
            this.btnAlarmZoneFunctionKeyAssign.Caption = "Assign Function Key";
            this.btnAlarmZoneFunctionKeyAssign.Id = 99;
            this.btnAlarmZoneFunctionKeyAssign.ImageOptions.ImageIndex = 3;
            this.btnAlarmZoneFunctionKeyAssign.Name = "btnAlarmZoneFunctionKeyAssign";
            this.btnAlarmZoneFunctionKeyAssign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlarmZoneFunctionKeyAssign_ItemClick);
            // 
            // alarmZoneFunctionKeyMenu
            // 
            this.alarmZoneFunctionKeyMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlarmZoneFunctionKeyEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlarmZoneFunctionKeyDelete)});
            this.alarmZoneFunctionKeyMenu.Manager = this.barManager;
            this.alarmZoneFunctionKeyMenu.Name = "alarmZoneFunctionKeyMenu";
            // 
            // btnAlarmZoneFunctionKeyEdit
            // 
            this.btnAlarmZoneFunctionKeyEdit.Caption = "Edit";
            this.btnAlarmZoneFunctionKeyEdit.Id = 100;
            this.btnAlarmZoneFunctionKeyEdit.ImageOptions.ImageIndex = 0;
            this.btnAlarmZoneFunctionKeyEdit.Name = "btnAlarmZoneFunctionKeyEdit";
            this.btnAlarmZoneFunctionKeyEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlarmZoneFunctionKeyEdit_ItemClick);
            // 
            // btnAlarmZoneFunctionKeyDelete
            // 
            this.btnAlarmZoneFunctionKeyDelete.Caption = "Delete";
            this.btnAlarmZoneFunctionKeyDelete.Id = 101;
            this.btnAlarmZoneFunctionKeyDelete.ImageOptions.ImageIndex = 1;
            this.btnAlarmZoneFunctionKeyDelete.Name = "btnAlarmZoneFunctionKeyDelete";
            this.btnAlarmZoneFunctionKeyDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlarmZoneFunctionKeyDelete_ItemClick);
            // 
            // accessDoorGroupMenu
            // 
            this.accessDoorGroupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessDoorGroupOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessDoorGroupEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessDoorGroupDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessDoorGroupAddGroup, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessDoorGroupAddDoor)});
            this.accessDoorGroupMenu.Manager = this.barManager;
            this.accessDoorGroupMenu.Name = "accessDoorGroupMenu";
            // 
            // btnAccessDoorGroupOpen
            // 
            this.btnAccessDoorGroupOpen.Caption = "Open";
            this.btnAccessDoorGroupOpen.Id = 104;
            this.btnAccessDoorGroupOpen.ImageOptions.ImageIndex = 2;
            this.btnAccessDoorGroupOpen.Name = "btnAccessDoorGroupOpen";
            this.btnAccessDoorGroupOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAccessDoorGroupOpenItemClick);
            // 
            // btnAccessDoorGroupEdit
            // 
            this.btnAccessDoorGroupEdit.Caption = "Edit";
            this.btnAccessDoorGroupEdit.Id = 105;
            this.btnAccessDoorGroupEdit.ImageOptions.ImageIndex = 0;
            this.btnAccessDoorGroupEdit.Name = "btnAccessDoorGroupEdit";
            this.btnAccessDoorGroupEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAccessDoorGroupEditItemClick);
            // 
            // btnAccessDoorGroupDelete
            // 
            this.btnAccessDoorGroupDelete.Caption = "Delete";
            this.btnAccessDoorGroupDelete.Id = 106;
            this.btnAccessDoorGroupDelete.ImageOptions.ImageIndex = 1;
            this.btnAccessDoorGroupDelete.Name = "btnAccessDoorGroupDelete";
            this.btnAccessDoorGroupDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAccessDoorGroupDeleteItemClick);
            // 
            // btnAccessDoorGroupAddGroup
            // 
            this.btnAccessDoorGroupAddGroup.Caption = "Add new Group";
            this.btnAccessDoorGroupAddGroup.Id = 107;
            this.btnAccessDoorGroupAddGroup.ImageOptions.ImageIndex = 3;
            this.btnAccessDoorGroupAddGroup.Name = "btnAccessDoorGroupAddGroup";
            this.btnAccessDoorGroupAddGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAccessDoorGroupAddGroupItemClick);
            // 
            // btnAccessDoorGroupAddDoor
            // 
            this.btnAccessDoorGroupAddDoor.Caption = "Add new Door";
            this.btnAccessDoorGroupAddDoor.Id = 108;
            this.btnAccessDoorGroupAddDoor.ImageOptions.ImageIndex = 3;
            this.btnAccessDoorGroupAddDoor.Name = "btnAccessDoorGroupAddDoor";
            this.btnAccessDoorGroupAddDoor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAccessDoorGroupAddDoorItemClick);
            //
            // btnAccessDoorGroupRemoteCommand
            //
            this.btnAccessDoorGroupRemoteCommand.Caption = "Execute Remote Command";
            this.btnAccessDoorGroupRemoteCommand.Id = 136;
            this.btnAccessDoorGroupRemoteCommand.Name = "btnAccessDoorGroupRemoteCommand";
            this.btnAccessDoorGroupRemoteCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAccessDoorGroupRemoteCommandItemClick);
            // 
            // automationPointGroupMenu
            // 
            this.automationPointGroupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAutomationPointGroupOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAutomationPointGroupEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAutomationPointGroupDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAutomationPointGroupAddGroup, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAutomationPointGroupAddPoint)});
            this.automationPointGroupMenu.Manager = this.barManager;
            this.automationPointGroupMenu.Name = "automationPointGroupMenu";
            // 
            // btnAutomationPointGroupOpen
            // 
            this.btnAutomationPointGroupOpen.Caption = "Open";
            this.btnAutomationPointGroupOpen.Id = 109;
            this.btnAutomationPointGroupOpen.ImageOptions.ImageIndex = 2;
            this.btnAutomationPointGroupOpen.Name = "btnAutomationPointGroupOpen";
            this.btnAutomationPointGroupOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAutomationPointGroupOpenItemClick);
            // 
            // btnAutomationPointGroupEdit
            // 
            this.btnAutomationPointGroupEdit.Caption = "Edit";
            this.btnAutomationPointGroupEdit.Id = 110;
            this.btnAutomationPointGroupEdit.ImageOptions.ImageIndex = 0;
            this.btnAutomationPointGroupEdit.Name = "btnAutomationPointGroupEdit";
            this.btnAutomationPointGroupEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAutomationPointGroupEditItemClick);
            // 
            // btnAutomationPointGroupDelete
            // 
            this.btnAutomationPointGroupDelete.Caption = "Delete";
            this.btnAutomationPointGroupDelete.Id = 111;
            this.btnAutomationPointGroupDelete.ImageOptions.ImageIndex = 1;
            this.btnAutomationPointGroupDelete.Name = "btnAutomationPointGroupDelete";
            this.btnAutomationPointGroupDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAutomationPointGroupDeleteItemClick);
            // 
            // btnAutomationPointGroupAddGroup
            // 
            this.btnAutomationPointGroupAddGroup.Caption = "Add new Group";
            this.btnAutomationPointGroupAddGroup.Id = 112;
            this.btnAutomationPointGroupAddGroup.ImageOptions.ImageIndex = 3;
            this.btnAutomationPointGroupAddGroup.Name = "btnAutomationPointGroupAddGroup";
            this.btnAutomationPointGroupAddGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAutomationPointGroupAddGroupItemClick);
            // 
            // btnAutomationPointGroupAddPoint
            // 
            this.btnAutomationPointGroupAddPoint.Caption = "Add new Point";
            this.btnAutomationPointGroupAddPoint.Id = 113;
            this.btnAutomationPointGroupAddPoint.ImageOptions.ImageIndex = 3;
            this.btnAutomationPointGroupAddPoint.Name = "btnAutomationPointGroupAddPoint";
            this.btnAutomationPointGroupAddPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAutomationPointGroupAddPointItemClick);
            // 
            // accessRightsGroupMenu
            // 
            this.accessRightsGroupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bOpenAccessRightsGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.bEditAccessRightsGroup, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bDeleteAccessRightsGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignAccessRightsToGroup, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAssignAccessRightsGroupToCredential)});
            this.accessRightsGroupMenu.Manager = this.barManager;
            this.accessRightsGroupMenu.Name = "accessRightsGroupMenu";
            // 
            // bOpenAccessRightsGroup
            // 
            this.bOpenAccessRightsGroup.Caption = "Open";
            this.bOpenAccessRightsGroup.Id = 119;
            this.bOpenAccessRightsGroup.ImageOptions.ImageIndex = 2;
            this.bOpenAccessRightsGroup.Name = "bOpenAccessRightsGroup";
            this.bOpenAccessRightsGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BOpenAccessRightsGroupItemClick);
            // 
            // bEditAccessRightsGroup
            // 
            this.bEditAccessRightsGroup.Caption = "Edit";
            this.bEditAccessRightsGroup.Id = 117;
            this.bEditAccessRightsGroup.ImageOptions.ImageIndex = 0;
            this.bEditAccessRightsGroup.Name = "bEditAccessRightsGroup";
            this.bEditAccessRightsGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BEditAccessRightsGroupItemClick);
            // 
            // bDeleteAccessRightsGroup
            // 
            this.bDeleteAccessRightsGroup.Caption = "Delete";
            this.bDeleteAccessRightsGroup.Id = 118;
            this.bDeleteAccessRightsGroup.ImageOptions.ImageIndex = 1;
            this.bDeleteAccessRightsGroup.Name = "bDeleteAccessRightsGroup";
            this.bDeleteAccessRightsGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BDeleteAccessRightsGroupItemClick);
            // 
            // bAssignAccessRightsToGroup
            // 
            this.bAssignAccessRightsToGroup.Caption = "Assign Access Rights";
            this.bAssignAccessRightsToGroup.Id = 116;
            this.bAssignAccessRightsToGroup.ImageOptions.ImageIndex = 4;
            this.bAssignAccessRightsToGroup.Name = "bAssignAccessRightsToGroup";
            this.bAssignAccessRightsToGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAssignAccessRightsToGroupItemClick);
            // 
            // btnAssignAccessRightsGroupToCredential
            // 
            this.btnAssignAccessRightsGroupToCredential.Caption = "Assign to Credentials";
            this.btnAssignAccessRightsGroupToCredential.Id = 124;
            this.btnAssignAccessRightsGroupToCredential.ImageOptions.ImageIndex = 4;
            this.btnAssignAccessRightsGroupToCredential.Name = "btnAssignAccessRightsGroupToCredential";
            this.btnAssignAccessRightsGroupToCredential.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAssignAccessRightsGroupToCredentialItemClick);
            // 
            // bAddNewAccessRightsToGroup
            // 
            this.bAddNewAccessRightsToGroup.Caption = "Add new Access Rights";
            this.bAddNewAccessRightsToGroup.Id = 120;
            this.bAddNewAccessRightsToGroup.ImageOptions.ImageIndex = 3;
            this.bAddNewAccessRightsToGroup.Name = "bAddNewAccessRightsToGroup";
            // 
            // accessUserAssetCredentialMenu
            // 
            this.accessUserAssetCredentialMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRemoveAssignedCredentialToAccessUserAsset)});
            this.accessUserAssetCredentialMenu.Manager = this.barManager;
            this.accessUserAssetCredentialMenu.Name = "accessUserAssetCredentialMenu";
            // 
            // bRemoveAssignedCredentialToAccessUserAsset
            // 
            this.bRemoveAssignedCredentialToAccessUserAsset.Caption = "Remove assigned credential";
            this.bRemoveAssignedCredentialToAccessUserAsset.Id = 122;
            this.bRemoveAssignedCredentialToAccessUserAsset.ImageOptions.ImageIndex = 5;
            this.bRemoveAssignedCredentialToAccessUserAsset.Name = "bRemoveAssignedCredentialToAccessUserAsset";
            this.bRemoveAssignedCredentialToAccessUserAsset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRemoveAssignedCredentialToAccessUserAssetItemClick);
            // 
            // accessUserAssetCredentialsMenu
            // 
            this.accessUserAssetCredentialsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignCredentialToAccessUserAsset)});
            this.accessUserAssetCredentialsMenu.Manager = this.barManager;
            this.accessUserAssetCredentialsMenu.Name = "accessUserAssetCredentialsMenu";
            // 
            // bAssignCredentialToAccessUserAsset
            // 
            this.bAssignCredentialToAccessUserAsset.Caption = "Assign Credntial";
            this.bAssignCredentialToAccessUserAsset.Id = 123;
            this.bAssignCredentialToAccessUserAsset.ImageOptions.ImageIndex = 4;
            this.bAssignCredentialToAccessUserAsset.Name = "bAssignCredentialToAccessUserAsset";
            this.bAssignCredentialToAccessUserAsset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAssignCredentialToAccessUserAssetItemClick);
            // 
            // accessZoneInternalPointsPopupMenu
            // 
            this.accessZoneInternalPointsPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAccessZoneAssignInternalPoint)});
            this.accessZoneInternalPointsPopupMenu.Manager = this.barManager;
            this.accessZoneInternalPointsPopupMenu.Name = "accessZoneInternalPointsPopupMenu";
            // 
            // bAccessZoneAssignInternalPoint
            // 
            this.bAccessZoneAssignInternalPoint.Caption = "Assign Internal Point";
            this.bAccessZoneAssignInternalPoint.Id = 137;
            this.bAccessZoneAssignInternalPoint.ImageOptions.ImageIndex = 4;
            this.bAccessZoneAssignInternalPoint.Name = "bAccessZoneAssignInternalPoint";
            this.bAccessZoneAssignInternalPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bAccessZoneAssignInternalPoint_ItemClick);
            // 
            // displayMenu
            // 
            this.displayMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOpenDisplay),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditDisplay, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteDisplay)});
            this.displayMenu.Manager = this.barManager;
            this.displayMenu.Name = "displayMenu";
            // 
            // btnOpenDisplay
            // 
            this.btnOpenDisplay.Caption = "Open";
            this.btnOpenDisplay.Id = 139;
            this.btnOpenDisplay.ImageOptions.ImageIndex = 2;
            this.btnOpenDisplay.Name = "btnOpenDisplay";
            this.btnOpenDisplay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnOpenDisplayItemClick);
            // 
            // btnEditDisplay
            // 
            this.btnEditDisplay.Caption = "Edit";
            this.btnEditDisplay.Id = 140;
            this.btnEditDisplay.ImageOptions.ImageIndex = 0;
            this.btnEditDisplay.Name = "btnEditDisplay";
            this.btnEditDisplay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnEditDisplayItemClick);
            // 
            // btnDeleteDisplay
            // 
            this.btnDeleteDisplay.Caption = "Delete";
            this.btnDeleteDisplay.Id = 141;
            this.btnDeleteDisplay.ImageOptions.ImageIndex = 1;
            this.btnDeleteDisplay.Name = "btnDeleteDisplay";
            this.btnDeleteDisplay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnDeleteDisplayItemClick);
            // 
            // displayRootMenu
            // 
            this.displayRootMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOpenDisplays),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddDisplay, true)});
            this.displayRootMenu.Manager = this.barManager;
            this.displayRootMenu.Name = "displayRootMenu";
            // 
            // btnOpenDisplays
            // 
            this.btnOpenDisplays.Caption = "Open";
            this.btnOpenDisplays.Id = 142;
            this.btnOpenDisplays.ImageOptions.ImageIndex = 2;
            this.btnOpenDisplays.Name = "btnOpenDisplays";
            this.btnOpenDisplays.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnOpenDisplaysItemClick);
            // 
            // btnAddDisplay
            // 
            this.btnAddDisplay.Caption = "Add new Display";
            this.btnAddDisplay.Id = 143;
            this.btnAddDisplay.ImageOptions.ImageIndex = 3;
            this.btnAddDisplay.Name = "btnAddDisplay";
            this.btnAddDisplay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAddDisplayItemClick);
            // 
            // displayLinePopupMenu
            // 
            this.displayLinePopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditDisplayLine)});
            this.displayLinePopupMenu.Manager = this.barManager;
            this.displayLinePopupMenu.Name = "displayLinePopupMenu";
            // 
            // btnEditDisplayLine
            // 
            this.btnEditDisplayLine.Caption = "Edit";
            this.btnEditDisplayLine.Id = 144;
            this.btnEditDisplayLine.ImageOptions.ImageIndex = 0;
            this.btnEditDisplayLine.Name = "btnEditDisplayLine";
            this.btnEditDisplayLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnEditDisplayLineItemClick);
            // 
            // compositeCommandRemoteCommandMenu
            // 
            this.compositeCommandRemoteCommandMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCompositeCommandEditRemoteCommand),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCompositeCommandDeleteRemoteCommand)});
            this.compositeCommandRemoteCommandMenu.Manager = this.barManager;
            this.compositeCommandRemoteCommandMenu.Name = "compositeCommandRemoteCommandMenu";
            // 
            // btnCompositeCommandEditRemoteCommand
            // 
            this.btnCompositeCommandEditRemoteCommand.Caption = "Edit";
            this.btnCompositeCommandEditRemoteCommand.Id = 145;
            this.btnCompositeCommandEditRemoteCommand.ImageOptions.ImageIndex = 0;
            this.btnCompositeCommandEditRemoteCommand.Name = "btnCompositeCommandEditRemoteCommand";
            this.btnCompositeCommandEditRemoteCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnEditCompositeCommandRemoteCommandItemClick);
            // 
            // btnCompositeCommandDeleteRemoteCommand
            // 
            this.btnCompositeCommandDeleteRemoteCommand.Caption = "Delete";
            this.btnCompositeCommandDeleteRemoteCommand.Id = 146;
            this.btnCompositeCommandDeleteRemoteCommand.ImageOptions.ImageIndex = 1;
            this.btnCompositeCommandDeleteRemoteCommand.Name = "btnCompositeCommandDeleteRemoteCommand";
            this.btnCompositeCommandDeleteRemoteCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnDeleteCompositeCommandRemoteCommandItemClick);
            // 
            // compositeCommandRemoteCommandsMenu
            // 
            this.compositeCommandRemoteCommandsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCompositeCommandAddRemoteCommand)});
            this.compositeCommandRemoteCommandsMenu.Manager = this.barManager;
            this.compositeCommandRemoteCommandsMenu.Name = "compositeCommandRemoteCommandsMenu";
            // 
            // btnCompositeCommandAddRemoteCommand
            // 
            this.btnCompositeCommandAddRemoteCommand.Caption = "Add Remote Command";
            this.btnCompositeCommandAddRemoteCommand.Id = 147;
            this.btnCompositeCommandAddRemoteCommand.ImageOptions.ImageIndex = 3;
            this.btnCompositeCommandAddRemoteCommand.Name = "btnCompositeCommandAddRemoteCommand";
            this.btnCompositeCommandAddRemoteCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCompositeCommandAddRemoteCommandItemClick);
            // 
            // compositeCommandControlCommandMenu
            // 
            this.compositeCommandControlCommandMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCompositeCommandEditControlCommand),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCompositeCommandDeleteControlCommand)});
            this.compositeCommandControlCommandMenu.Manager = this.barManager;
            this.compositeCommandControlCommandMenu.Name = "compositeCommandControlCommandMenu";
            // 
            // btnCompositeCommandEditControlCommand
            // 
            this.btnCompositeCommandEditControlCommand.Caption = "Edit";
            this.btnCompositeCommandEditControlCommand.Id = 149;
            this.btnCompositeCommandEditControlCommand.ImageOptions.ImageIndex = 0;
            this.btnCompositeCommandEditControlCommand.Name = "btnCompositeCommandEditControlCommand";
            this.btnCompositeCommandEditControlCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCompositeCommandEditControlCommandItemClick);
            // 
            // btnCompositeCommandDeleteControlCommand
            // 
            this.btnCompositeCommandDeleteControlCommand.Caption = "Delete";
            this.btnCompositeCommandDeleteControlCommand.Id = 150;
            this.btnCompositeCommandDeleteControlCommand.ImageOptions.ImageIndex = 1;
            this.btnCompositeCommandDeleteControlCommand.Name = "btnCompositeCommandDeleteControlCommand";
            this.btnCompositeCommandDeleteControlCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCompositeCommandDeleteControlCommandItemClick);
            // 
            // compositeCommandControlCommandsMenu
            // 
            this.compositeCommandControlCommandsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCompositeCommandAddControlCommand)});
            this.compositeCommandControlCommandsMenu.Manager = this.barManager;
            this.compositeCommandControlCommandsMenu.Name = "compositeCommandControlCommandsMenu";
            // 
            // btnCompositeCommandAddControlCommand
            // 
            this.btnCompositeCommandAddControlCommand.Caption = "Add Control Command";
            this.btnCompositeCommandAddControlCommand.Id = 148;
            this.btnCompositeCommandAddControlCommand.ImageOptions.ImageIndex = 3;
            this.btnCompositeCommandAddControlCommand.Name = "btnCompositeCommandAddControlCommand";
            this.btnCompositeCommandAddControlCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCompositeCommandAddControlCommandItemClick);
            // 
            // compositeCommandMenu
            // 
            this.compositeCommandMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCompositeCommandOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCompositeCommandEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCompositeCommandDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCompositeCommandExecute, true)});
            this.compositeCommandMenu.Manager = this.barManager;
            this.compositeCommandMenu.Name = "compositeCommandMenu";
            // 
            // btnCompositeCommandOpen
            // 
            this.btnCompositeCommandOpen.Caption = "Open";
            this.btnCompositeCommandOpen.Id = 151;
            this.btnCompositeCommandOpen.ImageOptions.ImageIndex = 2;
            this.btnCompositeCommandOpen.Name = "btnCompositeCommandOpen";
            this.btnCompositeCommandOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCompositeCommandOpenItemClick);
            // 
            // btnCompositeCommandEdit
            // 
            this.btnCompositeCommandEdit.Caption = "Edit";
            this.btnCompositeCommandEdit.Id = 152;
            this.btnCompositeCommandEdit.ImageOptions.ImageIndex = 0;
            this.btnCompositeCommandEdit.Name = "btnCompositeCommandEdit";
            this.btnCompositeCommandEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCompositeCommandEditItemClick);
            // 
            // btnCompositeCommandDelete
            // 
            this.btnCompositeCommandDelete.Caption = "Delete";
            this.btnCompositeCommandDelete.Id = 153;
            this.btnCompositeCommandDelete.ImageOptions.ImageIndex = 1;
            this.btnCompositeCommandDelete.Name = "btnCompositeCommandDelete";
            this.btnCompositeCommandDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCompositeCommandDeleteItemClick);
            // 
            // btnCompositeCommandExecute
            // 
            this.btnCompositeCommandExecute.Caption = "Execute";
            this.btnCompositeCommandExecute.Id = 156;
            this.btnCompositeCommandExecute.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.remote_command_color_16x16;
            this.btnCompositeCommandExecute.Name = "btnCompositeCommandExecute";
            this.btnCompositeCommandExecute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCompositeCommandExecuteItemClick);
            // 
            // compositeCommandRootMenu
            // 
            this.compositeCommandRootMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCompositeCommandRootOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCompositeCommandRootAdd, true)});
            this.compositeCommandRootMenu.Manager = this.barManager;
            this.compositeCommandRootMenu.Name = "compositeCommandRootMenu";
            // 
            // btnCompositeCommandRootOpen
            // 
            this.btnCompositeCommandRootOpen.Caption = "Open";
            this.btnCompositeCommandRootOpen.Id = 154;
            this.btnCompositeCommandRootOpen.ImageOptions.ImageIndex = 2;
            this.btnCompositeCommandRootOpen.Name = "btnCompositeCommandRootOpen";
            this.btnCompositeCommandRootOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCompositeCommandRootOpenItemClick);
            // 
            // btnCompositeCommandRootAdd
            // 
            this.btnCompositeCommandRootAdd.Caption = "Add";
            this.btnCompositeCommandRootAdd.Id = 155;
            this.btnCompositeCommandRootAdd.ImageOptions.ImageIndex = 3;
            this.btnCompositeCommandRootAdd.Name = "btnCompositeCommandRootAdd";
            this.btnCompositeCommandRootAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCompositeCommandRootAddItemClick);
            // 
            // perimeterZoneMenu
            // 
            this.perimeterZoneMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPerimeterZoneOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPerimeterZoneEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPerimeterZoneDelete)});
            this.perimeterZoneMenu.Manager = this.barManager;
            this.perimeterZoneMenu.Name = "perimeterZoneMenu";
            // 
            // btnPerimeterZoneOpen
            // 
            this.btnPerimeterZoneOpen.Caption = "Open";
            this.btnPerimeterZoneOpen.Id = 159;
            this.btnPerimeterZoneOpen.ImageOptions.ImageIndex = 2;
            this.btnPerimeterZoneOpen.Name = "btnPerimeterZoneOpen";
            this.btnPerimeterZoneOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPerimeterZoneOpenItemClick);
            // 
            // btnPerimeterZoneEdit
            // 
            this.btnPerimeterZoneEdit.Caption = "Edit";
            this.btnPerimeterZoneEdit.Id = 160;
            this.btnPerimeterZoneEdit.ImageOptions.ImageIndex = 0;
            this.btnPerimeterZoneEdit.Name = "btnPerimeterZoneEdit";
            this.btnPerimeterZoneEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPerimeterZoneEditItemClick);
            // 
            // btnPerimeterZoneDelete
            // 
            this.btnPerimeterZoneDelete.Caption = "Delete";
            this.btnPerimeterZoneDelete.Id = 161;
            this.btnPerimeterZoneDelete.ImageOptions.ImageIndex = 1;
            this.btnPerimeterZoneDelete.Name = "btnPerimeterZoneDelete";
            this.btnPerimeterZoneDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPerimeterZoneDeleteItemClick);
            // 
            // perimeterZoneEntryPointsPopupMenu
            // 
            this.perimeterZoneEntryPointsPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPerimeterZoneAssignEntryPoint)});
            this.perimeterZoneEntryPointsPopupMenu.Manager = this.barManager;
            this.perimeterZoneEntryPointsPopupMenu.Name = "perimeterZoneEntryPointsPopupMenu";
            // 
            // btnPerimeterZoneAssignEntryPoint
            // 
            this.btnPerimeterZoneAssignEntryPoint.Caption = "Assign Entry Point";
            this.btnPerimeterZoneAssignEntryPoint.Id = 162;
            this.btnPerimeterZoneAssignEntryPoint.ImageOptions.ImageIndex = 4;
            this.btnPerimeterZoneAssignEntryPoint.Name = "btnPerimeterZoneAssignEntryPoint";
            this.btnPerimeterZoneAssignEntryPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPerimeterZoneAssignEntryPointItemClick);
            // 
            // perimeterZoneExitPointsPopupMenu
            // 
            this.perimeterZoneExitPointsPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPerimeterZoneAssignExitPoint)});
            this.perimeterZoneExitPointsPopupMenu.Manager = this.barManager;
            this.perimeterZoneExitPointsPopupMenu.Name = "perimeterZoneExitPointsPopupMenu";
            // 
            // btnPerimeterZoneAssignExitPoint
            // 
            this.btnPerimeterZoneAssignExitPoint.Caption = "Assign Exit Point";
            this.btnPerimeterZoneAssignExitPoint.Id = 163;
            this.btnPerimeterZoneAssignExitPoint.ImageOptions.ImageIndex = 4;
            this.btnPerimeterZoneAssignExitPoint.Name = "btnPerimeterZoneAssignExitPoint";
            this.btnPerimeterZoneAssignExitPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPerimeterZoneAssignExitPointItemClick);
            // 
            // perimeterZoneInternalPointsPopupMenu
            // 
            this.perimeterZoneInternalPointsPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPerimeterZoneAssignInternalPoint)});
            this.perimeterZoneInternalPointsPopupMenu.Manager = this.barManager;
            this.perimeterZoneInternalPointsPopupMenu.Name = "perimeterZoneInternalPointsPopupMenu";
            // 
            // btnPerimeterZoneAssignInternalPoint
            // 
            this.btnPerimeterZoneAssignInternalPoint.Caption = "Assign Internal Point";
            this.btnPerimeterZoneAssignInternalPoint.Id = 164;
            this.btnPerimeterZoneAssignInternalPoint.ImageOptions.ImageIndex = 4;
            this.btnPerimeterZoneAssignInternalPoint.Name = "btnPerimeterZoneAssignInternalPoint";
            this.btnPerimeterZoneAssignInternalPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPerimeterZoneAssignInternalPointItemClick);
            // 
            // perimeterZoneRootMenu
            // 
            this.perimeterZoneRootMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPerimeterZoneRootOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPerimeterZoneRootAdd, true)});
            this.perimeterZoneRootMenu.Manager = this.barManager;
            this.perimeterZoneRootMenu.Name = "perimeterZoneRootMenu";
            // 
            // btnPerimeterZoneRootOpen
            // 
            this.btnPerimeterZoneRootOpen.Caption = "Open";
            this.btnPerimeterZoneRootOpen.Id = 157;
            this.btnPerimeterZoneRootOpen.ImageOptions.ImageIndex = 2;
            this.btnPerimeterZoneRootOpen.Name = "btnPerimeterZoneRootOpen";
            this.btnPerimeterZoneRootOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPerimeterZoneRootOpenItemClick);
            // 
            // btnPerimeterZoneRootAdd
            // 
            this.btnPerimeterZoneRootAdd.Caption = "Add new Perimeter Zone";
            this.btnPerimeterZoneRootAdd.Id = 158;
            this.btnPerimeterZoneRootAdd.ImageOptions.ImageIndex = 3;
            this.btnPerimeterZoneRootAdd.Name = "btnPerimeterZoneRootAdd";
            this.btnPerimeterZoneRootAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPerimeterZoneRootAddItemClick);
            // 
            // perimeterZoneAssignedPointMenu
            // 
            this.perimeterZoneAssignedPointMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPerimeterZoneOpenAssignedPoint),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPerimeterZoneRemoveAssignedPoint, true)});
            this.perimeterZoneAssignedPointMenu.Manager = this.barManager;
            this.perimeterZoneAssignedPointMenu.Name = "perimeterZoneAssignedPointMenu";
            // 
            // btnPerimeterZoneOpenAssignedPoint
            // 
            this.btnPerimeterZoneOpenAssignedPoint.Caption = "Open";
            this.btnPerimeterZoneOpenAssignedPoint.Id = 165;
            this.btnPerimeterZoneOpenAssignedPoint.ImageOptions.ImageIndex = 2;
            this.btnPerimeterZoneOpenAssignedPoint.Name = "btnPerimeterZoneOpenAssignedPoint";
        }
    }
}
