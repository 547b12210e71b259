/*
 * Sets captions, ids and icons of menu buttons, groups them into menus, and wires click handlers.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AccessConfigurationTreeView
    {
        private void InitializeComponentPart6()
        {
            this.btnPerimeterZoneOpenAssignedPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPerimeterZoneOpenAssignedPointItemClick);
            // 
            // btnPerimeterZoneRemoveAssignedPoint
            // 
            this.btnPerimeterZoneRemoveAssignedPoint.Caption = "Remove assign";
            this.btnPerimeterZoneRemoveAssignedPoint.Id = 166;
            this.btnPerimeterZoneRemoveAssignedPoint.ImageOptions.ImageIndex = 5;
            this.btnPerimeterZoneRemoveAssignedPoint.Name = "btnPerimeterZoneRemoveAssignedPoint";
            this.btnPerimeterZoneRemoveAssignedPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPerimeterZoneRemoveAssignedPointItemClick);
            // 
            // accessRightsGroupRootMenu
            // 
            this.accessRightsGroupRootMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRootOpenAccessRightsGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRootAddNewAccessRightsGroup, true)});
            this.accessRightsGroupRootMenu.Manager = this.barManager;
            this.accessRightsGroupRootMenu.Name = "accessRightsGroupRootMenu";
            // 
            // btnRootOpenAccessRightsGroup
            // 
            this.btnRootOpenAccessRightsGroup.Caption = "Open";
            this.btnRootOpenAccessRightsGroup.Id = 167;
            this.btnRootOpenAccessRightsGroup.ImageOptions.ImageIndex = 2;
            this.btnRootOpenAccessRightsGroup.Name = "btnRootOpenAccessRightsGroup";
            this.btnRootOpenAccessRightsGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRootOpenAccessRightsGroupItemClick);
            // 
            // btnRootAddNewAccessRightsGroup
            // 
            this.btnRootAddNewAccessRightsGroup.Caption = "Add new Group";
            this.btnRootAddNewAccessRightsGroup.Id = 168;
            this.btnRootAddNewAccessRightsGroup.ImageOptions.ImageIndex = 3;
            this.btnRootAddNewAccessRightsGroup.Name = "btnRootAddNewAccessRightsGroup";
            this.btnRootAddNewAccessRightsGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRootAddNewAccessRightsGroupItemClick);
            // 
            // accessRightsAdvancedRootMenu
            // 
            this.accessRightsAdvancedRootMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootOpenAccessRightsAdvanced),
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootAddNewAccessRightsAdvanced, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootAddNewAccessRightsBaseOnAdvanced)});
            this.accessRightsAdvancedRootMenu.Manager = this.barManager;
            this.accessRightsAdvancedRootMenu.Name = "accessRightsAdvancedRootMenu";
            // 
            // bRootOpenAccessRightsAdvanced
            // 
            this.bRootOpenAccessRightsAdvanced.Caption = "Open";
            this.bRootOpenAccessRightsAdvanced.Id = 169;
            this.bRootOpenAccessRightsAdvanced.ImageOptions.ImageIndex = 2;
            this.bRootOpenAccessRightsAdvanced.Name = "bRootOpenAccessRightsAdvanced";
            this.bRootOpenAccessRightsAdvanced.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootOpenAccessRightsAdvancedItemClick);
            // 
            // bRootAddNewAccessRightsAdvanced
            // 
            this.bRootAddNewAccessRightsAdvanced.Caption = "Add new AccessRights";
            this.bRootAddNewAccessRightsAdvanced.Id = 170;
            this.bRootAddNewAccessRightsAdvanced.ImageOptions.ImageIndex = 3;
            this.bRootAddNewAccessRightsAdvanced.Name = "bRootAddNewAccessRightsAdvanced";
            this.bRootAddNewAccessRightsAdvanced.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootAddNewAccessRightsAdvancedItemClick);
            // 
            // bRootAddNewAccessRightsBaseOnAdvanced
            // 
            this.bRootAddNewAccessRightsBaseOnAdvanced.Caption = "Add new AccessRights base on";
            this.bRootAddNewAccessRightsBaseOnAdvanced.Id = 171;
            this.bRootAddNewAccessRightsBaseOnAdvanced.ImageOptions.ImageIndex = 3;
            this.bRootAddNewAccessRightsBaseOnAdvanced.Name = "bRootAddNewAccessRightsBaseOnAdvanced";
            this.bRootAddNewAccessRightsBaseOnAdvanced.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootAddNewAccessRightsBaseOnAdvancedItemClick);
            // 
            // btnVirtualControllerOpen
            // 
            this.btnVirtualControllerOpen.Caption = "Open";
            this.btnVirtualControllerOpen.Id = 178;
            this.btnVirtualControllerOpen.ImageOptions.ImageIndex = 2;
            this.btnVirtualControllerOpen.Name = "btnVirtualControllerOpen";
            this.btnVirtualControllerOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnVirtualControllerOpenItemClick);
            // 
            // btnVirtualControllerEdit
            // 
            this.btnVirtualControllerEdit.Caption = "Edit";
            this.btnVirtualControllerEdit.Id = 179;
            this.btnVirtualControllerEdit.ImageOptions.ImageIndex = 0;
            this.btnVirtualControllerEdit.Name = "btnVirtualControllerEdit";
            this.btnVirtualControllerEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnVirtualControllerEditItemClick);
            // 
            // btnVirtualControllerDelete
            // 
            this.btnVirtualControllerDelete.Caption = "Delete";
            this.btnVirtualControllerDelete.Id = 180;
            this.btnVirtualControllerDelete.ImageOptions.ImageIndex = 1;
            this.btnVirtualControllerDelete.Name = "btnVirtualControllerDelete";
            this.btnVirtualControllerDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnVirtualControllerDeleteItemClick);
            // 
            // btnVirtualControllerRootOpen
            // 
            this.btnVirtualControllerRootOpen.Caption = "Open";
            this.btnVirtualControllerRootOpen.Id = 181;
            this.btnVirtualControllerRootOpen.ImageOptions.ImageIndex = 2;
            this.btnVirtualControllerRootOpen.Name = "btnVirtualControllerRootOpen";
            this.btnVirtualControllerRootOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnVirutalControllerRootOpenItemClick);
            // 
            // btnVirtualControllerRootAdd
            // 
            this.btnVirtualControllerRootAdd.Caption = "Add new Virtual Controller";
            this.btnVirtualControllerRootAdd.Id = 182;
            this.btnVirtualControllerRootAdd.ImageOptions.ImageIndex = 3;
            this.btnVirtualControllerRootAdd.Name = "btnVirtualControllerRootAdd";
            this.btnVirtualControllerRootAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnVirtualControllerRootAddItemClick);
            // 
            // posTerminalMenu
            // 
            this.posTerminalMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPosTerminalOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPosTerminalEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPosTerminalDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFeederAdd, true)});
            this.posTerminalMenu.Manager = this.barManager;
            this.posTerminalMenu.Name = "posTerminalMenu";
            // 
            // btnPosTerminalOpen
            // 
            this.btnPosTerminalOpen.Caption = "Open";
            this.btnPosTerminalOpen.Id = 183;
            this.btnPosTerminalOpen.ImageOptions.ImageIndex = 2;
            this.btnPosTerminalOpen.Name = "btnPosTerminalOpen";
            this.btnPosTerminalOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPosTerminalOpenItemClick);
            // 
            // btnPosTerminalEdit
            // 
            this.btnPosTerminalEdit.Caption = "Edit";
            this.btnPosTerminalEdit.Id = 184;
            this.btnPosTerminalEdit.ImageOptions.ImageIndex = 0;
            this.btnPosTerminalEdit.Name = "btnPosTerminalEdit";
            this.btnPosTerminalEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPosTerminalEditItemClick);
            // 
            // btnPosTerminalDelete
            // 
            this.btnPosTerminalDelete.Caption = "Delete";
            this.btnPosTerminalDelete.Id = 185;
            this.btnPosTerminalDelete.ImageOptions.ImageIndex = 1;
            this.btnPosTerminalDelete.Name = "btnPosTerminalDelete";
            this.btnPosTerminalDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPosTerminalDeleteItemClick);
            // 
            // btnFeederAdd
            // 
            this.btnFeederAdd.Caption = "Add Feeder";
            this.btnFeederAdd.Id = 186;
            this.btnFeederAdd.ImageOptions.ImageIndex = 3;
            this.btnFeederAdd.Name = "btnFeederAdd";
            this.btnFeederAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFeederAddItemClick);
            // 
            // posTerminalRootMenu
            // 
            this.posTerminalRootMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPosTerminalRootOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPosTerminalRootAdd, true)});
            this.posTerminalRootMenu.Manager = this.barManager;
            this.posTerminalRootMenu.Name = "posTerminalRootMenu";
            // 
            // btnPosTerminalRootOpen
            // 
            this.btnPosTerminalRootOpen.Caption = "Open";
            this.btnPosTerminalRootOpen.Id = 187;
            this.btnPosTerminalRootOpen.ImageOptions.ImageIndex = 2;
            this.btnPosTerminalRootOpen.Name = "btnPosTerminalRootOpen";
            this.btnPosTerminalRootOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPosTerminalRootOpenItemClick);
            // 
            // btnPosTerminalRootAdd
            // 
            this.btnPosTerminalRootAdd.Caption = "Add new PosTerminal";
            this.btnPosTerminalRootAdd.Id = 188;
            this.btnPosTerminalRootAdd.ImageOptions.ImageIndex = 3;
            this.btnPosTerminalRootAdd.Name = "btnPosTerminalRootAdd";
            this.btnPosTerminalRootAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPosTerminalRootAddItemClick);
            // 
            // feederMenu
            // 
            this.feederMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFeederEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFeederDelete)});
            this.feederMenu.Manager = this.barManager;
            this.feederMenu.Name = "feederMenu";
            // 
            // btnFeederEdit
            // 
            this.btnFeederEdit.Caption = "Edit";
            this.btnFeederEdit.Id = 189;
            this.btnFeederEdit.ImageOptions.ImageIndex = 0;
            this.btnFeederEdit.Name = "btnFeederEdit";
            this.btnFeederEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BntFeederEditItemClick);
            // 
            // btnFeederDelete
            // 
            this.btnFeederDelete.Caption = "Delete";
            this.btnFeederDelete.Id = 190;
            this.btnFeederDelete.ImageOptions.ImageIndex = 1;
            this.btnFeederDelete.Name = "btnFeederDelete";
            this.btnFeederDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFeederDeleteItemClick);
            // 
            // virtualControllerDevicesRootMenu
            // 
            this.virtualControllerDevicesRootMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVirtualControllerDevicesOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVirtualControllerAddDevice, true)});
            this.virtualControllerDevicesRootMenu.Manager = this.barManager;
            this.virtualControllerDevicesRootMenu.Name = "virtualControllerDevicesRootMenu";
            // 
            // btnVirtualControllerDevicesOpen
            // 
            this.btnVirtualControllerDevicesOpen.Caption = "Open";
            this.btnVirtualControllerDevicesOpen.Id = 191;
            this.btnVirtualControllerDevicesOpen.ImageOptions.ImageIndex = 2;
            this.btnVirtualControllerDevicesOpen.Name = "btnVirtualControllerDevicesOpen";
            this.btnVirtualControllerDevicesOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnVirtualControllerDevicesOpenItemClick);
            // 
            // btnVirtualControllerAddDevice
            // 
            this.btnVirtualControllerAddDevice.Caption = "Add new Device";
            this.btnVirtualControllerAddDevice.Id = 194;
            this.btnVirtualControllerAddDevice.ImageOptions.ImageIndex = 3;
            this.btnVirtualControllerAddDevice.Name = "btnVirtualControllerAddDevice";
            this.btnVirtualControllerAddDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnVirtualControllerAddDeviceItemClick);
            // 
            // virtualControllerDeviceMenu
            // 
            this.virtualControllerDeviceMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVirtualControllerDeviceOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVirtualControllerDeviceEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVirtualControllerDeviceDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVirtualControllerDeviceInitialize, true)});
            this.virtualControllerDeviceMenu.Manager = this.barManager;
            this.virtualControllerDeviceMenu.Name = "virtualControllerDeviceMenu";
            // 
            // btnVirtualControllerDeviceOpen
            // 
            this.btnVirtualControllerDeviceOpen.Caption = "Open";
            this.btnVirtualControllerDeviceOpen.Id = 192;
            this.btnVirtualControllerDeviceOpen.ImageOptions.ImageIndex = 2;
            this.btnVirtualControllerDeviceOpen.Name = "btnVirtualControllerDeviceOpen";
            this.btnVirtualControllerDeviceOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnVirtualControllerDeviceOpenItemClick);
            // 
            // btnVirtualControllerDeviceEdit
            // 
            this.btnVirtualControllerDeviceEdit.Caption = "Edit";
            this.btnVirtualControllerDeviceEdit.Id = 195;
            this.btnVirtualControllerDeviceEdit.ImageOptions.ImageIndex = 0;
            this.btnVirtualControllerDeviceEdit.Name = "btnVirtualControllerDeviceEdit";
            this.btnVirtualControllerDeviceEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnVirtualControllerDeviceEditItemClick);
            // 
            // btnVirtualControllerDeviceDelete
            // 
            this.btnVirtualControllerDeviceDelete.Caption = "Delete";
            this.btnVirtualControllerDeviceDelete.Id = 193;
            this.btnVirtualControllerDeviceDelete.ImageOptions.ImageIndex = 1;
            this.btnVirtualControllerDeviceDelete.Name = "btnVirtualControllerDeviceDelete";
            this.btnVirtualControllerDeviceDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnVirtualControllerDeviceDeleteItemClick);
            // 
            // btnVirtualControllerDeviceInitialize
            // 
            this.btnVirtualControllerDeviceInitialize.Caption = "Initialize Device";
            this.btnVirtualControllerDeviceInitialize.Id = 196;
            this.btnVirtualControllerDeviceInitialize.ImageOptions.Image = Dratara.Racs.Presentation.WindowsForms.Properties.Resources.controller_discovery_16x16;
            this.btnVirtualControllerDeviceInitialize.Name = "btnVirtualControllerDeviceInitialize";
            this.btnVirtualControllerDeviceInitialize.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnVirtualControllerDeviceInitializeItemClick);
            // 
            // hireTerminalMenu
            // 
            this.hireTerminalMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHireTerminalOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHireTerminalEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHireTerminalDelete)});
            this.hireTerminalMenu.Manager = this.barManager;
            this.hireTerminalMenu.Name = "hireTerminalMenu";
            // 
            // btnHireTerminalOpen
            // 
            this.btnHireTerminalOpen.Caption = "Open";
            this.btnHireTerminalOpen.Id = 197;
            this.btnHireTerminalOpen.ImageOptions.ImageIndex = 2;
            this.btnHireTerminalOpen.Name = "btnHireTerminalOpen";
            this.btnHireTerminalOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnHireTerminalOpenItemClick);
            // 
            // btnHireTerminalEdit
            // 
            this.btnHireTerminalEdit.Caption = "Edit";
            this.btnHireTerminalEdit.Id = 198;
            this.btnHireTerminalEdit.ImageOptions.ImageIndex = 0;
            this.btnHireTerminalEdit.Name = "btnHireTerminalEdit";
            this.btnHireTerminalEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnHireTerminalEditItemClick);
            // 
            // btnHireTerminalDelete
            // 
            this.btnHireTerminalDelete.Caption = "Delete";
            this.btnHireTerminalDelete.Id = 199;
            this.btnHireTerminalDelete.ImageOptions.ImageIndex = 1;
            this.btnHireTerminalDelete.Name = "btnHireTerminalDelete";
            this.btnHireTerminalDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnHireTerminalDeleteItemClick);
            // 
            // hireTerminalRootMenu
            // 
            this.hireTerminalRootMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHireTerminalRootOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHireTerminalRootAdd, true)});
            this.hireTerminalRootMenu.Manager = this.barManager;
            this.hireTerminalRootMenu.Name = "hireTerminalRootMenu";
            // 
            // btnHireTerminalRootOpen
            // 
            this.btnHireTerminalRootOpen.Caption = "Open";
            this.btnHireTerminalRootOpen.Id = 201;
            this.btnHireTerminalRootOpen.ImageOptions.ImageIndex = 2;
            this.btnHireTerminalRootOpen.Name = "btnHireTerminalRootOpen";
            this.btnHireTerminalRootOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnHireTerminalRootOpenItemClick);
            // 
            // btnHireTerminalRootAdd
            // 
            this.btnHireTerminalRootAdd.Caption = "Add new HireTerminal";
            this.btnHireTerminalRootAdd.Id = 202;
            this.btnHireTerminalRootAdd.ImageOptions.ImageIndex = 3;
            this.btnHireTerminalRootAdd.Name = "btnHireTerminalRootAdd";
            this.btnHireTerminalRootAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnHireTerminalRootAddItemClick);
            // 
            // integraTerminalMenu
            // 
            this.integraTerminalMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIntegraTerminalOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIntegraTerminalEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIntegraTerminalDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlarmSystemTerminalConfigureZonesMapping, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIntegraTerminalInitialize)});
            this.integraTerminalMenu.Manager = this.barManager;
            this.integraTerminalMenu.Name = "integraTerminalMenu";
            // 
            // btnIntegraTerminalOpen
            // 
            this.btnIntegraTerminalOpen.Caption = "Open";
            this.btnIntegraTerminalOpen.Id = 197;
            this.btnIntegraTerminalOpen.ImageOptions.ImageIndex = 2;
            this.btnIntegraTerminalOpen.Name = "btnIntegraTerminalOpen";
            this.btnIntegraTerminalOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnIntegraTerminalOpenItemClick);
            // 
            // btnIntegraTerminalEdit
            // 
            this.btnIntegraTerminalEdit.Caption = "Edit";
            this.btnIntegraTerminalEdit.Id = 198;
            this.btnIntegraTerminalEdit.ImageOptions.ImageIndex = 0;
            this.btnIntegraTerminalEdit.Name = "btnIntegraTerminalEdit";
            this.btnIntegraTerminalEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnIntegraTerminalEditItemClick);
            // 
            // btnIntegraTerminalDelete
            // 
            this.btnIntegraTerminalDelete.Caption = "Delete";
            this.btnIntegraTerminalDelete.Id = 199;
            this.btnIntegraTerminalDelete.ImageOptions.ImageIndex = 1;
            this.btnIntegraTerminalDelete.Name = "btnIntegraTerminalDelete";
            this.btnIntegraTerminalDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnIntegraTerminalDeleteItemClick);
            // 
            // btnAlarmSystemTerminalConfigureZonesMapping
            // 
            this.btnAlarmSystemTerminalConfigureZonesMapping.Caption = "Edit";
            this.btnAlarmSystemTerminalConfigureZonesMapping.Id = 198;
            this.btnAlarmSystemTerminalConfigureZonesMapping.Name = "btnAlarmSystemTerminalConfigureZonesMapping";
            this.btnAlarmSystemTerminalConfigureZonesMapping.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnIntegraTerminalConfigureZonesMapping);
            // 
            // btnIntegraTerminalInitialize
            // 
            this.btnIntegraTerminalInitialize.Caption = "Initialize";
            this.btnIntegraTerminalInitialize.Id = 2;
            this.btnIntegraTerminalInitialize.Name = "btnIntegraTerminalInitialize";
            this.btnIntegraTerminalInitialize.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnIntegraTerminalInitialize_ItemClick);
            // 
            // virtualTerminalFunctionKeyMenu
            // 
            this.virtualTerminalFunctionKeyMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVirtualTerminalFunctionKeyEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVirtualTerminalFunctionKeyDelete)});
            this.virtualTerminalFunctionKeyMenu.Manager = this.barManager;
            this.virtualTerminalFunctionKeyMenu.Name = "virtualTerminalFunctionKeyMenu";
            // 
            // btnVirtualTerminalFunctionKeyEdit
            // 
            this.btnVirtualTerminalFunctionKeyEdit.Caption = "Edit";
            this.btnVirtualTerminalFunctionKeyEdit.Id = 203;
            this.btnVirtualTerminalFunctionKeyEdit.ImageOptions.ImageIndex = 0;
            this.btnVirtualTerminalFunctionKeyEdit.Name = "btnVirtualTerminalFunctionKeyEdit";
            this.btnVirtualTerminalFunctionKeyEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnVirtualTerminalFunctionKeyEditItemClick);
            // 
            // btnVirtualTerminalFunctionKeyDelete
            // 
            this.btnVirtualTerminalFunctionKeyDelete.Caption = "Delete";
            this.btnVirtualTerminalFunctionKeyDelete.Id = 204;
            this.btnVirtualTerminalFunctionKeyDelete.ImageOptions.ImageIndex = 1;
            this.btnVirtualTerminalFunctionKeyDelete.Name = "btnVirtualTerminalFunctionKeyDelete";
            this.btnVirtualTerminalFunctionKeyDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnVirtualTerminalFunctionKeyDeleteItemClick);
            // 
            // virtualTerminalFunctionKeysMenu
            // 
            this.virtualTerminalFunctionKeysMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVirtualTerminalFunctionKeyAdd)});
            this.virtualTerminalFunctionKeysMenu.Manager = this.barManager;
            this.virtualTerminalFunctionKeysMenu.Name = "virtualTerminalFunctionKeysMenu";
            // 
            // btnVirtualTerminalFunctionKeyAdd
            // 
            this.btnVirtualTerminalFunctionKeyAdd.Caption = "Add new FunctionKey";
            this.btnVirtualTerminalFunctionKeyAdd.Id = 205;
            this.btnVirtualTerminalFunctionKeyAdd.ImageOptions.ImageIndex = 3;
            this.btnVirtualTerminalFunctionKeyAdd.Name = "btnVirtualTerminalFunctionKeyAdd";
            this.btnVirtualTerminalFunctionKeyAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnVirtualTerminalFunctionKeyAddItemClick);
            // 
            // virtualTerminalInputsMenu
            // 
            this.virtualTerminalInputsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVirtualTerminalInputAdd)});
            this.virtualTerminalInputsMenu.Manager = this.barManager;
            this.virtualTerminalInputsMenu.Name = "virtualTerminalInputsMenu";
            // 
            // btnVirtualTerminalInputAdd
            // 
            this.btnVirtualTerminalInputAdd.Caption = "Add new Input";
            this.btnVirtualTerminalInputAdd.Id = 208;
            this.btnVirtualTerminalInputAdd.ImageOptions.ImageIndex = 3;
            this.btnVirtualTerminalInputAdd.Name = "btnVirtualTerminalInputAdd";
            this.btnVirtualTerminalInputAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnVirtualTerminalInputAddItemClick);
            // 
            // virtualTerminalInputMenu
            // 
            this.virtualTerminalInputMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVirtualTerminalInputEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVirtualTerminalInputDelete)});
            this.virtualTerminalInputMenu.Manager = this.barManager;
            this.virtualTerminalInputMenu.Name = "virtualTerminalInputMenu";
            // 
            // btnVirtualTerminalInputEdit
            // 
            this.btnVirtualTerminalInputEdit.Caption = "Edit";
            this.btnVirtualTerminalInputEdit.Id = 206;
            this.btnVirtualTerminalInputEdit.ImageOptions.ImageIndex = 0;
            this.btnVirtualTerminalInputEdit.Name = "btnVirtualTerminalInputEdit";
            this.btnVirtualTerminalInputEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnVirtualTerminalInputEditItemClick);
            // 
            // btnVirtualTerminalInputDelete
            // 
            this.btnVirtualTerminalInputDelete.Caption = "Delete";
            this.btnVirtualTerminalInputDelete.Id = 207;
            this.btnVirtualTerminalInputDelete.ImageOptions.ImageIndex = 1;
            this.btnVirtualTerminalInputDelete.Name = "btnVirtualTerminalInputDelete";
            this.btnVirtualTerminalInputDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnVirtualTerminalInputDeleteItemClick);
            // 
            // virtualTerminalOutputMenu
            // 
            this.virtualTerminalOutputMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVirtualTerminalOutputEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVirtualTerminalOutputDelete)});
            this.virtualTerminalOutputMenu.Manager = this.barManager;
            this.virtualTerminalOutputMenu.Name = "virtualTerminalOutputMenu";
            // 
            // btnVirtualTerminalOutputEdit
            // 
            this.btnVirtualTerminalOutputEdit.Caption = "Edit";
            this.btnVirtualTerminalOutputEdit.Id = 210;
            this.btnVirtualTerminalOutputEdit.ImageOptions.ImageIndex = 0;
            this.btnVirtualTerminalOutputEdit.Name = "btnVirtualTerminalOutputEdit";
            this.btnVirtualTerminalOutputEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnVirtualTerminalOutputEditItemClick);
            // 
            // btnVirtualTerminalOutputDelete
            // 
            this.btnVirtualTerminalOutputDelete.Caption = "Delete";
            this.btnVirtualTerminalOutputDelete.Id = 211;
            this.btnVirtualTerminalOutputDelete.ImageOptions.ImageIndex = 1;
            this.btnVirtualTerminalOutputDelete.Name = "btnVirtualTerminalOutputDelete";
            this.btnVirtualTerminalOutputDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnVirtualTerminalOutputDeleteItemClick);
            // 
            // virtualTerminalOutputsMenu
            // 
            this.virtualTerminalOutputsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVirtualTerminalOutputAdd)});
            this.virtualTerminalOutputsMenu.Manager = this.barManager;
            this.virtualTerminalOutputsMenu.Name = "virtualTerminalOutputsMenu";
            // 
            // btnVirtualTerminalOutputAdd
            // 
            this.btnVirtualTerminalOutputAdd.Caption = "Add new Output";
            this.btnVirtualTerminalOutputAdd.Id = 209;
            this.btnVirtualTerminalOutputAdd.ImageOptions.ImageIndex = 3;
            this.btnVirtualTerminalOutputAdd.Name = "btnVirtualTerminalOutputAdd";
            this.btnVirtualTerminalOutputAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnVirtualTerminalOutputAddItemClick);
            // 
            // otisTerminalMenu
            // 
            this.otisTerminalMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOtisTerminalOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOtisTerminalEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOtisTerminalDelete)});
            this.otisTerminalMenu.Manager = this.barManager;
            this.otisTerminalMenu.Name = "otisTerminalMenu";
            // 
            // btnOtisTerminalOpen
            // 
            this.btnOtisTerminalOpen.Caption = "Open";
            this.btnOtisTerminalOpen.Id = 214;
            this.btnOtisTerminalOpen.ImageOptions.ImageIndex = 2;
            this.btnOtisTerminalOpen.Name = "btnOtisTerminalOpen";
            this.btnOtisTerminalOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnOtisTerminalOpenItemClick);
            // 
            // btnOtisTerminalEdit
            // 
            this.btnOtisTerminalEdit.Caption = "Edit";
            this.btnOtisTerminalEdit.Id = 215;
            this.btnOtisTerminalEdit.ImageOptions.ImageIndex = 0;
            this.btnOtisTerminalEdit.Name = "btnOtisTerminalEdit";
            this.btnOtisTerminalEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnOtisTerminalEditItemClick);
            // 
            // btnOtisTerminalDelete
            // 
            this.btnOtisTerminalDelete.Caption = "Delete";
            this.btnOtisTerminalDelete.Id = 216;
            this.btnOtisTerminalDelete.ImageOptions.ImageIndex = 1;
            this.btnOtisTerminalDelete.Name = "btnOtisTerminalDelete";
            this.btnOtisTerminalDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnOtisTerminalDeleteItemClick);
            // 
            // otisTerminalRootMenu
            // 
            this.otisTerminalRootMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOtisTerminalRootOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOtisTerminalRootAdd, true)});
            this.otisTerminalRootMenu.Manager = this.barManager;
            this.otisTerminalRootMenu.Name = "otisTerminalRootMenu";
            // 
            // btnOtisTerminalRootOpen
            // 
            this.btnOtisTerminalRootOpen.Caption = "Open";
            this.btnOtisTerminalRootOpen.Id = 217;
            this.btnOtisTerminalRootOpen.ImageOptions.ImageIndex = 2;
            this.btnOtisTerminalRootOpen.Name = "btnOtisTerminalRootOpen";
            this.btnOtisTerminalRootOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnOtisTerminalRootOpenItemClick);
            // 
            // btnOtisTerminalRootAdd
            // 
            this.btnOtisTerminalRootAdd.Caption = "Add new Otis Terminal";
            this.btnOtisTerminalRootAdd.Id = 218;
            this.btnOtisTerminalRootAdd.ImageOptions.ImageIndex = 3;
            this.btnOtisTerminalRootAdd.Name = "btnOtisTerminalRootAdd";
            this.btnOtisTerminalRootAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnOtisTerminalRootAddItemClick);
            // 
            // keyDepositorTerminalMenu
            // 
            this.keyDepositorTerminalMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKeyDepositorTerminalOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKeyDepositorTerminalEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKeyDepositorTerminalDelete)});
            this.keyDepositorTerminalMenu.Manager = this.barManager;
            this.keyDepositorTerminalMenu.Name = "keyDepositorTerminalMenu";
            // 
            // btnKeyDepositorTerminalOpen
            // 
            this.btnKeyDepositorTerminalOpen.Caption = "Open";
            this.btnKeyDepositorTerminalOpen.Id = 214;
            this.btnKeyDepositorTerminalOpen.ImageOptions.ImageIndex = 2;
            this.btnKeyDepositorTerminalOpen.Name = "btnKeyDepositorTerminalOpen";
            this.btnKeyDepositorTerminalOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnKeyDepositorTerminalOpenItemClick);
            // 
            // btnKeyDepositorTerminalEdit
            // 
            this.btnKeyDepositorTerminalEdit.Caption = "Edit";
            this.btnKeyDepositorTerminalEdit.Id = 215;
            this.btnKeyDepositorTerminalEdit.ImageOptions.ImageIndex = 0;
            this.btnKeyDepositorTerminalEdit.Name = "btnKeyDepositorTerminalEdit";
            this.btnKeyDepositorTerminalEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnKeyDepositorTerminalEditItemClick);
            // 
            // btnKeyDepositorTerminalDelete
            // 
            this.btnKeyDepositorTerminalDelete.Caption = "Delete";
            this.btnKeyDepositorTerminalDelete.Id = 216;
            this.btnKeyDepositorTerminalDelete.ImageOptions.ImageIndex = 1;
            this.btnKeyDepositorTerminalDelete.Name = "btnKeyDepositorTerminalDelete";
            this.btnKeyDepositorTerminalDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnKeyDepositorTerminalDeleteItemClick);
            // 
            // galaxyTerminalMenu
            // 
            this.galaxyTerminalMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGalaxyTerminalOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGalaxyTerminalEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGalaxyTerminalDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGalaxyTerminalConfigureZonesMapping),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGalaxyTerminalInitialize, true)});
            this.galaxyTerminalMenu.Manager = this.barManager;
            this.galaxyTerminalMenu.Name = "galaxyTerminalMenu";
            // 
            // btnGalaxyTerminalOpen
            // 
            this.btnGalaxyTerminalOpen.Caption = "Open";
            this.btnGalaxyTerminalOpen.Id = 2;
            this.btnGalaxyTerminalOpen.ImageOptions.ImageIndex = 2;
            this.btnGalaxyTerminalOpen.Name = "btnGalaxyTerminalOpen";
            this.btnGalaxyTerminalOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnGalaxyTerminalOpenItemClick);
            // 
            // btnGalaxyTerminalEdit
            // 
            this.btnGalaxyTerminalEdit.Caption = "Edit";
            this.btnGalaxyTerminalEdit.Id = 3;
            this.btnGalaxyTerminalEdit.ImageOptions.ImageIndex = 0;
            this.btnGalaxyTerminalEdit.Name = "btnGalaxyTerminalEdit";
            this.btnGalaxyTerminalEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnGalaxyTerminalEditItemClick);
            // 
            // btnGalaxyTerminalDelete
            // 
            this.btnGalaxyTerminalDelete.Caption = "Delete";
            this.btnGalaxyTerminalDelete.Id = 4;
            this.btnGalaxyTerminalDelete.ImageOptions.ImageIndex = 1;
            this.btnGalaxyTerminalDelete.Name = "btnGalaxyTerminalDelete";
            this.btnGalaxyTerminalDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnGalaxyTerminalDeleteItemClick);
            // 
            // btnGalaxyTerminalConfigureZonesMapping
            // 
            this.btnGalaxyTerminalConfigureZonesMapping.Caption = "Edit";
            this.btnGalaxyTerminalConfigureZonesMapping.Id = 5;
            this.btnGalaxyTerminalConfigureZonesMapping.ImageOptions.ImageIndex = 0;
            this.btnGalaxyTerminalConfigureZonesMapping.Name = "btnGalaxyTerminalConfigureZonesMapping";
            this.btnGalaxyTerminalConfigureZonesMapping.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnGalaxyTerminalConfigureZonesMapping);
            // 
            // btnGalaxyTerminalInitialize
            // 
            this.btnGalaxyTerminalInitialize.Caption = "Initialize";
            this.btnGalaxyTerminalInitialize.Id = 6;
            this.btnGalaxyTerminalInitialize.Name = "btnGalaxyTerminalInitialize";
            this.btnGalaxyTerminalInitialize.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnGalaxyTerminalInitializeItemClick);
            // 
            // portTerminalMenu
            // 
            this.portTerminalMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPortTerminalOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPortTerminalEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPortTerminalDelete)});
            this.portTerminalMenu.Manager = this.barManager;
            this.portTerminalMenu.Name = "portTerminalMenu";
            // 
            // btnPortTerminalOpen
            // 
            this.btnPortTerminalOpen.Caption = "Open";
            this.btnPortTerminalOpen.Id = 2;
            this.btnPortTerminalOpen.ImageOptions.ImageIndex = 2;
            this.btnPortTerminalOpen.Name = "btnPortTerminalOpen";
            this.btnPortTerminalOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPortTerminalOpenItemClick);
            // 
            // btnPortTerminalEdit
            // 
            this.btnPortTerminalEdit.Caption = "Edit";
            this.btnPortTerminalEdit.Id = 3;
            this.btnPortTerminalEdit.ImageOptions.ImageIndex = 0;
            this.btnPortTerminalEdit.Name = "btnPortTerminalEdit";
            this.btnPortTerminalEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPortTerminalEditItemClick);
            // 
            // btnPortTerminalDelete
            // 
            this.btnPortTerminalDelete.Caption = "Delete";
            this.btnPortTerminalDelete.Id = 4;
            this.btnPortTerminalDelete.ImageOptions.ImageIndex = 1;
            this.btnPortTerminalDelete.Name = "btnPortTerminalDelete";
            this.btnPortTerminalDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPortTerminalDeleteItemClick);
            // 
            // portTerminalRootMenu
            // 
            this.portTerminalRootMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPortTerminalRootOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPortTerminalRootAdd, true)});
            this.portTerminalRootMenu.Manager = this.barManager;
            this.portTerminalRootMenu.Name = "portTerminalRootMenu";
            // 
            // btnPortTerminalRootOpen
            // 
            this.btnPortTerminalRootOpen.Caption = "Open";
            this.btnPortTerminalRootOpen.Id = 5;
            this.btnPortTerminalRootOpen.ImageOptions.ImageIndex = 2;
            this.btnPortTerminalRootOpen.Name = "btnPortTerminalRootOpen";
            this.btnPortTerminalRootOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPortTerminalRootOpenItemClick);
            // 
            // btnPortTerminalRootAdd
            // 
            this.btnPortTerminalRootAdd.Caption = "Add";
            this.btnPortTerminalRootAdd.Id = 6;
            this.btnPortTerminalRootAdd.ImageOptions.ImageIndex = 3;
            this.btnPortTerminalRootAdd.Name = "btnPortTerminalRootAdd";
            this.btnPortTerminalRootAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPortTerminalRootAddItemClick);
            // 
            // portProfileMenu
            // 
            this.portProfileMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPortProfileOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPortProfileEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPortProfileDelete)});
            this.portProfileMenu.Manager = this.barManager;
            this.portProfileMenu.Name = "portProfileMenu";
            // 
            // btnPortProfileOpen
            // 
            this.btnPortProfileOpen.Caption = "Open";
            this.btnPortProfileOpen.Id = 2;
            this.btnPortProfileOpen.ImageOptions.ImageIndex = 2;
            this.btnPortProfileOpen.Name = "btnPortProfileOpen";
            this.btnPortProfileOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPortProfileOpenItemClick);
            // 
            // btnPortProfileEdit
            // 
            this.btnPortProfileEdit.Caption = "Edit";
            this.btnPortProfileEdit.Id = 3;
            this.btnPortProfileEdit.ImageOptions.ImageIndex = 0;
            this.btnPortProfileEdit.Name = "btnPortProfileEdit";
            this.btnPortProfileEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPortProfileEditItemClick);
            // 
            // btnPortProfileDelete
            // 
            this.btnPortProfileDelete.Caption = "Delete";
            this.btnPortProfileDelete.Id = 4;
            this.btnPortProfileDelete.ImageOptions.ImageIndex = 1;
            this.btnPortProfileDelete.Name = "btnPortProfileDelete";
            this.btnPortProfileDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPortProfileDeleteItemClick);
        }
    }
}
