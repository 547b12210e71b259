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
            this._btnAccessUserPersonFindUser = new DevExpress.XtraBars.BarButtonItem();
            this._btnResetCredentialAPBUserPerson = new DevExpress.XtraBars.BarButtonItem();
            this._btnPersonPrintCard = new DevExpress.XtraBars.BarButtonItem();
            this._btnVisitorPrintCard = new DevExpress.XtraBars.BarButtonItem();
            this._btnAccessUserVisitorFindUser = new DevExpress.XtraBars.BarButtonItem();
            this._btnResetCredentialAPBUserVisitor = new DevExpress.XtraBars.BarButtonItem();
            this._btnAccessUserAssetFindUser = new DevExpress.XtraBars.BarButtonItem();
            this._accessUserGroupRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._bRootOpenAccessUserGroup = new DevExpress.XtraBars.BarButtonItem();
            this._bRootAddNewAccessUserGroup = new DevExpress.XtraBars.BarButtonItem();
            this._accessControllerMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._bOpenAccessController = new DevExpress.XtraBars.BarButtonItem();
            this._bEditAccessController = new DevExpress.XtraBars.BarButtonItem();
            this._bDeleteAccessController = new DevExpress.XtraBars.BarButtonItem();
            this.BtnMoveAccessController = new DevExpress.XtraBars.BarButtonItem();
            this._bConfigureControllerHardwareResources = new DevExpress.XtraBars.BarButtonItem();
            this._bMenuCommandsAccessController = new DevExpress.XtraBars.BarSubItem();
            this.btnControllerInitialize = new DevExpress.XtraBars.BarButtonItem();
            this._bAccessControllerSendConfigurationDump = new DevExpress.XtraBars.BarButtonItem();
            this._bSetClock = new DevExpress.XtraBars.BarButtonItem();
            this._bRestartController = new DevExpress.XtraBars.BarButtonItem();
            this._bRestartControllerWithDynamicDataClear = new DevExpress.XtraBars.BarButtonItem();
            this._bSetCommunicationKey = new DevExpress.XtraBars.BarButtonItem();
            this._bSetLicenseFile = new DevExpress.XtraBars.BarButtonItem();
            this._bUpdateFirmware = new DevExpress.XtraBars.BarButtonItem();
            this._accessCredentialMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._bOpenAccessCredential = new DevExpress.XtraBars.BarButtonItem();
            this._bEditAccessCredential = new DevExpress.XtraBars.BarButtonItem();
            this._bDeleteAccessCredential = new DevExpress.XtraBars.BarButtonItem();
            this._bAddNewAccessCredential = new DevExpress.XtraBars.BarButtonItem();
            this._bCredentialAddNewFactor = new DevExpress.XtraBars.BarButtonItem();
            this._btnShowPresentAccessPreview = new DevExpress.XtraBars.BarButtonItem();
            this._btnResetCredentialAPB = new DevExpress.XtraBars.BarButtonItem();
            this._btnSetCredentialUsageLimits = new DevExpress.XtraBars.BarButtonItem();
            this._btnReadCredentialUsageLimits = new DevExpress.XtraBars.BarButtonItem();
            this._btnAccessCredentialAssignAccesUser = new DevExpress.XtraBars.BarButtonItem();
            this._powerSupplyRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._bRootOpenPowerSupply = new DevExpress.XtraBars.BarButtonItem();
            this._bRootAddNewPowerSupply = new DevExpress.XtraBars.BarButtonItem();
            this._powerSupplierRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._bOpenPowerSupply = new DevExpress.XtraBars.BarButtonItem();
            this._bEditPowerSupply = new DevExpress.XtraBars.BarButtonItem();
            this._bShowCurrentBatteryVoltagePowerSupply = new DevExpress.XtraBars.BarButtonItem();
            this._bDeletePowerSupply = new DevExpress.XtraBars.BarButtonItem();
            this.btnPowerSupplyRemoteCommand = new DevExpress.XtraBars.BarButtonItem();
            this._powerSupplyInputsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._powerSupplyInputMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnPowerSupplyInputAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnPowerSupplyInputEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnPowerSupplyInputDelete = new DevExpress.XtraBars.BarButtonItem();
            this._powerSupplyOutputsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._powerSupplyOutputMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnPowerSupplyOutputAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnPowerSupplyOutputEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnPowerSupplyOutputDelete = new DevExpress.XtraBars.BarButtonItem();
            this._powerSupplyFunctionKeysMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._powerSupplyFunctionKeyMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnPowerSupplyFunctionKeyAssign = new DevExpress.XtraBars.BarButtonItem();
            this._btnPowerSupplyFunctionKeyEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnPowerSupplyFunctionKeyDelete = new DevExpress.XtraBars.BarButtonItem();
            this._powerSupplyControlCommandMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._powerSupplyControlCommandsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnPowerSupplyControlCommandAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnPowerSupplyControlCommandEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnPowerSupplyControlCommandDelete = new DevExpress.XtraBars.BarButtonItem();
            this._mainBoardRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._bOpenMainBoard = new DevExpress.XtraBars.BarButtonItem();
            this._mainBoardInputsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._mainBoardInputMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnMainBoardInputAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnMainBoardInputEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnMainBoardInputDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnMainBoardRemoteCommand = new DevExpress.XtraBars.BarButtonItem();
            this._mainBoardOutputsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._mainBoardOutputMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnMainBoardOutputAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnMainBoardOutputEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnMainBoardOutputDelete = new DevExpress.XtraBars.BarButtonItem();
            this._mainBoardFunctionKeysMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._mainBoardFunctionKeyMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnMainBoardFunctionKeyAssign = new DevExpress.XtraBars.BarButtonItem();
            this._btnMainBoardFunctionKeyEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnMainBoardFunctionKeyDelete = new DevExpress.XtraBars.BarButtonItem();
            this._mainBoardControlCommandMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._mainBoardControlCommandsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnMainBoardControlCommandAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnMainBoardControlCommandEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnMainBoardControlCommandDelete = new DevExpress.XtraBars.BarButtonItem();
            this._automationPointsRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._automationPointRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._bRootOpenAutomationPoint = new DevExpress.XtraBars.BarButtonItem();
            this._bRootAddNewAutomationPoint = new DevExpress.XtraBars.BarButtonItem();
            this._bRootAddNewAutomationPointGroup = new DevExpress.XtraBars.BarButtonItem();
            this._bOpenAutomationPoint = new DevExpress.XtraBars.BarButtonItem();
            this._bEditAutomationPoint = new DevExpress.XtraBars.BarButtonItem();
            this._bDeleteAutomationPoint = new DevExpress.XtraBars.BarButtonItem();
            this.btnAutomationPointRemoteCommand = new DevExpress.XtraBars.BarButtonItem();
            this._automationPointInputsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._automationPointInputMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnAutomationPointInputAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnAutomationPointInputEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnAutomationPointInputDelete = new DevExpress.XtraBars.BarButtonItem();
            this._automationPointOutputsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._automationPointOutputMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnAutomationPointOutputAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnAutomationPointOutputEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnAutomationPointOutputDelete = new DevExpress.XtraBars.BarButtonItem();
            this._automationPointFunctionKeysMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._automationPointFunctionKeyMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnAutomationPointFunctionKeyAssign = new DevExpress.XtraBars.BarButtonItem();
            this._btnAutomationPointFunctionKeyEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnAutomationPointFunctionKeyDelete = new DevExpress.XtraBars.BarButtonItem();
            this._controlCommandRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnRootOpenControlCommand = new DevExpress.XtraBars.BarButtonItem();
            this._btnRootAddNewControlCommand = new DevExpress.XtraBars.BarButtonItem();
            this._controlCommandMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnOpenControlCommand = new DevExpress.XtraBars.BarButtonItem();
            this._btnEditControlCommand = new DevExpress.XtraBars.BarButtonItem();
            this._btnDeleteControlCommand = new DevExpress.XtraBars.BarButtonItem();
            this.btnControlCommandRemoteCommand = new DevExpress.XtraBars.BarButtonItem();
            this._accessDoorControlCommandMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnAccessDoorControlCommandEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnAccessDoorControlCommandDelete = new DevExpress.XtraBars.BarButtonItem();
            this._accessPointControlCommandMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnAccessPointControlCommandEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnAccessPointControlCommandDelete = new DevExpress.XtraBars.BarButtonItem();
            this._accessZoneControlCommandMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._accessZoneControlCommandsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnAccessZoneControlCommandAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnAccessZoneControlCommandEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnAccessZoneControlCommandDelete = new DevExpress.XtraBars.BarButtonItem();
            this._alarmZoneControlCommandMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnAlarmZoneControlCommandEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnAlarmZoneControlCommandDelete = new DevExpress.XtraBars.BarButtonItem();
            this._automationPointControlCommandMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnAutomationPointControlCommandEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnAutomationPointControlCommandDelete = new DevExpress.XtraBars.BarButtonItem();
            this._accessDoorControlCommandsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnAccessDoorControlCommandAdd = new DevExpress.XtraBars.BarButtonItem();
            this._accessPointControlCommandsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnAccessPointControlCommandAdd = new DevExpress.XtraBars.BarButtonItem();
            this._alarmZoneControlCommandsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnAlarmZoneControlCommandAdd = new DevExpress.XtraBars.BarButtonItem();
            this._automationPointControlCommandsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnAutomationPointControlCommandAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnShowAccessDoorAllowedUsers = new DevExpress.XtraBars.BarButtonItem();
            this._btnShowAccessDoorCredentialsWithAccess = new DevExpress.XtraBars.BarButtonItem();
            this._alarmSystemInputPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._alarmSystemOutputPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._alarmSystemZonePopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._alarmSystemUserPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnAlarmSystemInputEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnAlarmSystemInputDelete = new DevExpress.XtraBars.BarButtonItem();
            this._btnAlarmSystemOutputEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnAlarmSystemOutputDelete = new DevExpress.XtraBars.BarButtonItem();
            this._btnAlarmSystemZoneEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnAlarmSystemZoneDelete = new DevExpress.XtraBars.BarButtonItem();
            this._btnAlarmSystemUserEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnAlarmSystemUserDelete = new DevExpress.XtraBars.BarButtonItem();
            this._virtualControllerServerRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnVirtualControllerServerRootAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnVirtualControllerServerRootOpen = new DevExpress.XtraBars.BarButtonItem();
            this._virtualControllerServerMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnVirtualControllerServerEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnVirtualControllerServerDelete = new DevExpress.XtraBars.BarButtonItem();
            this._btnVirtualControllerServerOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnVirtualControllerAdd = new DevExpress.XtraBars.BarButtonItem();
            this._integraTerminalRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnIntegraTerminalRootOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnIntegraTerminalRootAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnIntegraVirtualControlerDelete = new DevExpress.XtraBars.BarButtonItem();
            this._galaxyTerminalRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnGalaxyTerminalRootOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnGalaxyTerminalRootAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnGalaxyVirtualControlerDelete = new DevExpress.XtraBars.BarButtonItem();
            this._keyDepositorTerminalRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnKeyDepositorTerminalRootOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnKeyDepositorTerminalRootAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnKeyDepositorVirtualControllerDelete = new DevExpress.XtraBars.BarButtonItem();
            this._btnKeyDepositorRootTerminalConfigurationDump = new DevExpress.XtraBars.BarButtonItem();
            this._btnKeyDepositorTerminalConfigurationDump = new DevExpress.XtraBars.BarButtonItem();
            this.btnKeyDepositorTerminalSetClock = new DevExpress.XtraBars.BarButtonItem();
            this._directoryServiceTerminalRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnDirectoryServiceTerminalRootAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnDirectoryServiceVirtualControlerDelete = new DevExpress.XtraBars.BarButtonItem();
            this._btnDirectoryServiceTerminalRootOpen = new DevExpress.XtraBars.BarButtonItem();
            this._directoryServiceTerminalMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnDirectoryServiceTerminalEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnDirectoryServiceTerminalDelete = new DevExpress.XtraBars.BarButtonItem();
            this._btnDirectoryServiceTerminalOpen = new DevExpress.XtraBars.BarButtonItem();
            this._fpsIxdalinVirtualTerminalRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnFpsIxdalinVirtualTerminalRootAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsIxdalinVirtualControlerDelete = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsIxdalinVirtualTerminalRootOpen = new DevExpress.XtraBars.BarButtonItem();
            this._fpsIxdalinVirtualTerminalMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnFpsIxdalinVirtualTerminalEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsIxdalinVirtualTerminalDelete = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsIxdalinVirtualTerminalOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsIxdalinVirtualTerminalInitialization = new DevExpress.XtraBars.BarButtonItem();
            this._fpsSiemensVirtualTerminalRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnFpsSiemensVirtualTerminalRootAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsSiemensVirtualControlerDelete = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsSiemensVirtualTerminalRootOpen = new DevExpress.XtraBars.BarButtonItem();
            this._fpsSiemensVirtualTerminalMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnFpsSiemensVirtualTerminalEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsSiemensVirtualTerminalDelete = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsSiemensVirtualTerminalOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsSiemensVirtualTerminalInitialization = new DevExpress.XtraBars.BarButtonItem();
            this._fpsEsserVirtualTerminalRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnFpsEsserVirtualTerminalRootAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsEsserVirtualControlerDelete = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsEsserVirtualTerminalRootOpen = new DevExpress.XtraBars.BarButtonItem();
            this._fpsEsserVirtualTerminalMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnFpsEsserVirtualTerminalEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsEsserVirtualTerminalDelete = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsEsserVirtualTerminalOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsEsserVirtualTerminalInitialization = new DevExpress.XtraBars.BarButtonItem();
            this._fpsSchrackVirtualTerminalRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnFpsSchrackVirtualTerminalRootAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsSchrackVirtualControlerDelete = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsSchrackVirtualTerminalRootOpen = new DevExpress.XtraBars.BarButtonItem();
            this._fpsSchrackVirtualTerminalMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnFpsSchrackVirtualTerminalEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsSchrackVirtualTerminalDelete = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsSchrackVirtualTerminalOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsSchrackVirtualTerminalInitialization = new DevExpress.XtraBars.BarButtonItem();
            this._fpsPolon6000VirtualTerminalRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnFpsPolon6000VirtualTerminalRootAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsPolon6000VirtualControlerDelete = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsPolon6000VirtualTerminalRootOpen = new DevExpress.XtraBars.BarButtonItem();
            this._fpsPolon6000VirtualTerminalMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnFpsPolon6000VirtualTerminalEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsPolon6000VirtualTerminalDelete = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsPolon6000VirtualTerminalOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsPolon6000VirtualTerminalInitialization = new DevExpress.XtraBars.BarButtonItem();
            this._fpsPolon4000VirtualTerminalRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnFpsPolon4000VirtualTerminalRootAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsPolon4000VirtualControlerDelete = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsPolon4000VirtualTerminalRootOpen = new DevExpress.XtraBars.BarButtonItem();
            this._fpsPolon4000VirtualTerminalMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnFpsPolon4000VirtualTerminalEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsPolon4000VirtualTerminalDelete = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsPolon4000VirtualTerminalOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnFpsPolon4000VirtualTerminalInitialization = new DevExpress.XtraBars.BarButtonItem();
            this._portVirtualControllerPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnPortVirtualControllerInitialize = new DevExpress.XtraBars.BarButtonItem();
            this._btnPortVirtualControlerDelete = new DevExpress.XtraBars.BarButtonItem();
            this._zsrkVirtualControllerRootPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnZsrkVirtualControlerDelete = new DevExpress.XtraBars.BarButtonItem();
            this._btnZsrkVirtualControllerRegisterEvents = new DevExpress.XtraBars.BarButtonItem();
            this._fireProtectionSystemInputPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._fireProtectionSystemOutputPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._fireProtectionSystemZonePopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnFireProtectionSystemInputEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnFireProtectionSystemInputDelete = new DevExpress.XtraBars.BarButtonItem();
            this._btnFireProtectionSystemOutputEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnFireProtectionSystemOutputDelete = new DevExpress.XtraBars.BarButtonItem();
            this._btnFireProtectionSystemZoneEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnFireProtectionSystemZoneDelete = new DevExpress.XtraBars.BarButtonItem();
            this._btnRootMenuCommandsCommunicatonServer = new DevExpress.XtraBars.BarSubItem();
            this._btnMenuCommandsCommunicationServer = new DevExpress.XtraBars.BarSubItem();
            this._btnCommunicationServersOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnCommunicationServerOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnCommunicationServerAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnCommunicationServerEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnCommunicationServerDelete = new DevExpress.XtraBars.BarButtonItem();
            this._btnCommunicationServerConfigurationDump = new DevExpress.XtraBars.BarButtonItem();
            this._btnCommunicationServerUpdateFirmware = new DevExpress.XtraBars.BarButtonItem();
            this._btnRootCommunicationServersConfigurationDump = new DevExpress.XtraBars.BarButtonItem();
            this._btnRootCommunicationServersUpdateFirmware = new DevExpress.XtraBars.BarButtonItem();
            this._communicationServersRootPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._communicationServerPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._networkRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnRootOpenNetwork = new DevExpress.XtraBars.BarButtonItem();
            this._btnRootAddNewNetwork = new DevExpress.XtraBars.BarButtonItem();
            this._btnNetworkRootShowControllerCreationWizard = new DevExpress.XtraBars.BarButtonItem();
            this._btnRootMenuCommandsNetwork = new DevExpress.XtraBars.BarSubItem();
            this._btnRootNetworkSendConfigurationDump = new DevExpress.XtraBars.BarButtonItem();
            this._btnRootNetworkUpdateFirmware = new DevExpress.XtraBars.BarButtonItem();
            this._networkMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnOpenNetwork = new DevExpress.XtraBars.BarButtonItem();
            this._btnEditNetwork = new DevExpress.XtraBars.BarButtonItem();
            this._btnDeleteNetwork = new DevExpress.XtraBars.BarButtonItem();
            this._btnNetworkAddNewController = new DevExpress.XtraBars.BarButtonItem();
            this._btnNetworkShowControllerCreationWizard = new DevExpress.XtraBars.BarButtonItem();
            this._btnNetworkAccessControllerDiscovery = new DevExpress.XtraBars.BarButtonItem();
            this._btnMenuCommandsNetwork = new DevExpress.XtraBars.BarSubItem();
            this._btnNetworkSendConfigurationDump = new DevExpress.XtraBars.BarButtonItem();
            this._btnNetworkUpdateFirmware = new DevExpress.XtraBars.BarButtonItem();
            this._btnAssetReturnControlZonesOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnAssetReturnControlZoneOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnAssetReturnControlZoneAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnAssetReturnControlZoneEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnAssetReturnControlZoneDelete = new DevExpress.XtraBars.BarButtonItem();
            this._assetReturnControlZoneRootPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._assetReturnControlZonePopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnAssetReturnControlZoneAccessPointAssign = new DevExpress.XtraBars.BarButtonItem();
            this._btnAssetReturnControlZoneAccessPointUnassign = new DevExpress.XtraBars.BarButtonItem();
            this._btnAssetReturnControlZoneAccessPointOpen = new DevExpress.XtraBars.BarButtonItem();
            this._assetReturnControlZoneAccessPointsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._assetReturnControlZoneAccessPointPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnAssetReturnControlZoneAssetAssign = new DevExpress.XtraBars.BarButtonItem();
            this._btnAssetReturnControlZoneAssetUnassign = new DevExpress.XtraBars.BarButtonItem();
            this._btnAssetReturnControlZoneAssetOpen = new DevExpress.XtraBars.BarButtonItem();
            this._assetReturnControlZoneAssetsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._assetReturnControlZoneAssetPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnAssetReturnControlZoneExcPersonAssign = new DevExpress.XtraBars.BarButtonItem();
            this._btnAssetReturnControlZoneExcPersonUnassign = new DevExpress.XtraBars.BarButtonItem();
            this._btnAssetReturnControlZoneExcPersonOpen = new DevExpress.XtraBars.BarButtonItem();
            this._assetReturnControlZoneExcPersonsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._assetReturnControlZoneExcPersonPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnGlobalAccessZonesOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnGlobalAccessZoneOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnGlobalAccessZoneAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnGlobalAccessZoneEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnGlobalAccessZoneDelete = new DevExpress.XtraBars.BarButtonItem();
            this._globalAccessZoneRootPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._globalAccessZonePopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnGlobalAccessZoneEntryAccessPointAssign = new DevExpress.XtraBars.BarButtonItem();
            this._btnGlobalAccessZoneExitAccessPointAssign = new DevExpress.XtraBars.BarButtonItem();
            this._btnGlobalAccessZoneEntryPointUnassign = new DevExpress.XtraBars.BarButtonItem();
            this._btnGlobalAccessZoneExitPointUnassign = new DevExpress.XtraBars.BarButtonItem();
            this._btnGlobalAccessZoneAssignedEntryPointOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnGlobalAccessZoneAssignedExitPointOpen = new DevExpress.XtraBars.BarButtonItem();
            this._globalAccessZoneEntryPointsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._globalAccessZoneExitPointsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._globalAccessZoneEntryPointPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._globalAccessZoneExitPointPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnVisitZonesOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnVisitZoneOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnVisitZoneAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnVisitZoneEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnVisitZoneDelete = new DevExpress.XtraBars.BarButtonItem();
            this._visitZoneRootPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._visitZonePopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnVisitZoneStartPointAssign = new DevExpress.XtraBars.BarButtonItem();
            this._btnVisitZoneEndPointAssign = new DevExpress.XtraBars.BarButtonItem();
            this._btnVisitZonePointUnassign = new DevExpress.XtraBars.BarButtonItem();
            this._btnVisitZoneAssignedPointOpen = new DevExpress.XtraBars.BarButtonItem();
            this._visitZoneEntryPointsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._visitZoneExitPointsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._visitZonePointPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnHireVirtualControllerDelete = new DevExpress.XtraBars.BarButtonItem();
            this._hireVirtualControllerRootPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnKoneVirtualControllerDelete = new DevExpress.XtraBars.BarButtonItem();
            this._btnKoneVirtualControllerSynchronize = new DevExpress.XtraBars.BarButtonItem();
            this._btnKoneVirtualControllerSearchAndRecognize = new DevExpress.XtraBars.BarButtonItem();
            this._koneVirtualControllerRootPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnKoneAccessRightsOpen = new DevExpress.XtraBars.BarButtonItem();
            this._koneAccessRightsRootPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnKoneAccessRightOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnKoneAccessRightEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnKoneAccessRightDelete = new DevExpress.XtraBars.BarButtonItem();
            this._koneAccessRightPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnKoneCallTypesOpen = new DevExpress.XtraBars.BarButtonItem();
            this._koneCallTypesRootPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnKoneCallTypeOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnKoneCallTypeEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnKoneCallTypeDelete = new DevExpress.XtraBars.BarButtonItem();
            this._koneCallTypePopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnKoneTimeZonesOpen = new DevExpress.XtraBars.BarButtonItem();
            this._koneTimeZonesRootPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnKoneTimeZoneOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnKoneTimeZoneEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnKoneTimeZoneDelete = new DevExpress.XtraBars.BarButtonItem();
            this._koneTimeZonePopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnKoneHomeFloorsOpen = new DevExpress.XtraBars.BarButtonItem();
            this._koneHomeFloorsRootPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnKoneHomeFloorOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnKoneHomeFloorEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnKoneHomeFloorDelete = new DevExpress.XtraBars.BarButtonItem();
            this._koneHomeFloorPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnKonePersonCategoriesOpen = new DevExpress.XtraBars.BarButtonItem();
            this._konePersonCategoriesRootPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnKonePersonCategoryOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnKonePersonCategoryEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnKonePersonCategoryDelete = new DevExpress.XtraBars.BarButtonItem();
            this._konePersonCategoryPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnKoneGroupVirtualControllerDelete = new DevExpress.XtraBars.BarButtonItem();
            this._koneGroupVirtualControllerPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnKoneGroupControllerGroupsOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnKoneGroupControllerGroupsAdd = new DevExpress.XtraBars.BarButtonItem();
            this._koneGroupControllerGroupsRootPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnKoneGroupControllerGroupOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnKoneGroupControllerGroupEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnKoneGroupControllerGroupDelete = new DevExpress.XtraBars.BarButtonItem();
            this._koneGroupControllerGroupPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnKoneGroupControllerDopsOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnKoneGroupControllerDopsAdd = new DevExpress.XtraBars.BarButtonItem();
            this._koneGroupControllerDopsRootPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnKoneGroupControllerDopOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnKoneGroupControllerDopEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnKoneGroupControllerDopDelete = new DevExpress.XtraBars.BarButtonItem();
            this._koneGroupControllerDopPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnKoneTurnstileDisplaysOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnKoneTurnstileDisplaysAdd = new DevExpress.XtraBars.BarButtonItem();
            this._koneTurnstileDisplaysRootPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnKoneTurnstileDisplayOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnKoneTurnstileDisplayEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnKoneTurnstileDisplayDelete = new DevExpress.XtraBars.BarButtonItem();
            this._koneTurnstileDisplayPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnKoneGroupControllerCallTypesOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnKoneGroupControllerCallTypesAdd = new DevExpress.XtraBars.BarButtonItem();
            this._koneGroupControllerCallTypesRootPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnKoneGroupControllerCallTypeOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnKoneGroupControllerCallTypeEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnKoneGroupControllerCallTypeDelete = new DevExpress.XtraBars.BarButtonItem();
            this._koneGroupControllerCallTypePopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnFloorsOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnFloorsAdd = new DevExpress.XtraBars.BarButtonItem();
            this._floorsRootPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnFloorOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnFloorEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnFloorDelete = new DevExpress.XtraBars.BarButtonItem();
            this._floorPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnLiftsOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnLiftsAdd = new DevExpress.XtraBars.BarButtonItem();
            this._liftsRootPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnLiftOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnLiftEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnLiftDelete = new DevExpress.XtraBars.BarButtonItem();
            this._liftPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._accessUserAssetGroupRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnUserAssetGroupAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnUserAssetGroupOpen = new DevExpress.XtraBars.BarButtonItem();
            this._accessUserVisitorGroupRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnUserVisitorGroupAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnUserVisitorGroupOpen = new DevExpress.XtraBars.BarButtonItem();
            this._accessUserPersonGroupRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnUserPersonGroupAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnUserPersonGroupOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnShowUserPersonGroupOnlineCreationWizard = new DevExpress.XtraBars.BarButtonItem();
            this._accessUserGroupsGroupRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnUserGroupsGroupAdd = new DevExpress.XtraBars.BarButtonItem();
            this._btnUserGroupsGroupOpen = new DevExpress.XtraBars.BarButtonItem();
            this._portTemplateMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnPortTemplateOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnPortTemplateEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnPortTemplateDelete = new DevExpress.XtraBars.BarButtonItem();
            this._portTemplateRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnPortTemplateRootOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnPortTemplateRootAdd = new DevExpress.XtraBars.BarButtonItem();
            this._portMasterGroupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnPortMasterGroupEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnPortMasterGroupOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnPortMasterGroupDelete = new DevExpress.XtraBars.BarButtonItem();
            this._portMasterGroupRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnPortMasterGroupRootOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnPortMasterGroupRootAdd = new DevExpress.XtraBars.BarButtonItem();
            this._posVirtualControllerPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnPosVirtualControllerDelete = new DevExpress.XtraBars.BarButtonItem();
            this._btnElevatorFactorTypeMappingsOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnElevatorFactorTypeMappingAdd = new DevExpress.XtraBars.BarButtonItem();
            this._elevatorFactorTypeMappingsRootPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnElevatorFactorTypeMappingOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnElevatorFactorTypeMappingEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnElevatorFactorTypeMappingDelete = new DevExpress.XtraBars.BarButtonItem();
            this._elevatorFactorTypeMappingsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnOtisVirtualControllerDelete = new DevExpress.XtraBars.BarButtonItem();
            this._otisVirtualControllerRootPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnVirtualControllerRacsDeviceEdit = new DevExpress.XtraBars.BarButtonItem();
            this._btnVirtualControllerRacsDeviceDelete = new DevExpress.XtraBars.BarButtonItem();
            this._btnVirtualControllerRacsDeviceOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnVirtualControllerRacsDeviceInitialize = new DevExpress.XtraBars.BarButtonItem();
            this._btnVirtualControllerRacsDevicesOpen = new DevExpress.XtraBars.BarButtonItem();
            this._btnVirtualControllerAddRacsDevice = new DevExpress.XtraBars.BarButtonItem();
            this._virtualControllerRacsDevicesRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._virtualControllerRacsDeviceMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._btnInputReadState = new DevExpress.XtraBars.BarButtonItem();
            this._btnShowDeviceStatus = new DevExpress.XtraBars.BarButtonItem();
            this._btnSetOutputPattern = new DevExpress.XtraBars.BarButtonItem();
            this._btnRefreshOutputState = new DevExpress.XtraBars.BarButtonItem();
            this._btnShowAccessZoneOccupancy = new DevExpress.XtraBars.BarButtonItem();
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
            this._btnAccessUserPersonFindUser,
            this._btnResetCredentialAPBUserPerson,
            this._btnPersonPrintCard,
            this._btnVisitorPrintCard,
            this._btnAccessUserVisitorFindUser,
            this._btnResetCredentialAPBUserVisitor,
            this._btnAccessUserAssetFindUser,
            this._bRootOpenAccessUserGroup,
            this._bRootAddNewAccessUserGroup,
            this._bOpenAccessController,
            this._bEditAccessController,
            this._bDeleteAccessController,
            this.BtnMoveAccessController,
            this._bConfigureControllerHardwareResources,
            this._bMenuCommandsAccessController,
            this.btnControllerInitialize,
            this._bAccessControllerSendConfigurationDump,
            this._bSetClock,
            this._bRestartController,
            this._bRestartControllerWithDynamicDataClear,
            this._bSetCommunicationKey,
            this._bSetLicenseFile,
            this._bUpdateFirmware,
            this._bOpenAccessCredential,
            this._bEditAccessCredential,
            this._bDeleteAccessCredential,
            this._bAddNewAccessCredential,
            this._bCredentialAddNewFactor,
            this._btnShowPresentAccessPreview,
            this._btnResetCredentialAPB,
            this._btnSetCredentialUsageLimits,
            this._btnReadCredentialUsageLimits,
            this._btnAccessCredentialAssignAccesUser,
            this._bRootOpenPowerSupply,
            this._bRootAddNewPowerSupply,
            this._bOpenPowerSupply,
            this._bEditPowerSupply,
            this._bShowCurrentBatteryVoltagePowerSupply,
            this._bDeletePowerSupply,
            this.btnPowerSupplyRemoteCommand,
            this._btnPowerSupplyInputAdd,
            this._btnPowerSupplyInputEdit,
            this._btnPowerSupplyInputDelete,
            this._btnPowerSupplyOutputAdd,
            this._btnPowerSupplyOutputEdit,
            this._btnPowerSupplyOutputDelete,
            this._btnPowerSupplyFunctionKeyAssign,
            this._btnPowerSupplyFunctionKeyEdit,
            this._btnPowerSupplyFunctionKeyDelete,
            this._btnPowerSupplyControlCommandAdd,
            this._btnPowerSupplyControlCommandEdit,
            this._btnPowerSupplyControlCommandDelete,
            this._bOpenMainBoard,
            this._btnMainBoardInputAdd,
            this._btnMainBoardInputEdit,
            this._btnMainBoardInputDelete,
            this.btnMainBoardRemoteCommand,
            this._btnMainBoardOutputAdd,
            this._btnMainBoardOutputEdit,
            this._btnMainBoardOutputDelete,
            this._btnMainBoardFunctionKeyAssign,
            this._btnMainBoardFunctionKeyEdit,
            this._btnMainBoardFunctionKeyDelete,
            this._btnMainBoardControlCommandAdd,
            this._btnMainBoardControlCommandEdit,
            this._btnMainBoardControlCommandDelete,
            this._bRootOpenAutomationPoint,
            this._bRootAddNewAutomationPoint,
            this._bRootAddNewAutomationPointGroup,
            this._bOpenAutomationPoint,
            this._bEditAutomationPoint,
            this._bDeleteAutomationPoint,
            this.btnAutomationPointRemoteCommand,
            this._btnAutomationPointInputAdd,
            this._btnAutomationPointInputEdit,
            this._btnAutomationPointInputDelete,
            this._btnAutomationPointOutputAdd,
            this._btnAutomationPointOutputEdit,
            this._btnAutomationPointOutputDelete,
            this._btnAutomationPointFunctionKeyAssign,
            this._btnAutomationPointFunctionKeyEdit,
            this._btnAutomationPointFunctionKeyDelete,
            this._btnRootOpenControlCommand,
            this._btnRootAddNewControlCommand,
            this._btnOpenControlCommand,
            this._btnEditControlCommand,
            this._btnDeleteControlCommand,
            this.btnControlCommandRemoteCommand,
            this._btnAccessDoorControlCommandEdit,
            this._btnAccessDoorControlCommandDelete,
            this._btnAccessPointControlCommandEdit,
            this._btnAccessPointControlCommandDelete,
            this._btnAccessZoneControlCommandAdd,
            this._btnAccessZoneControlCommandEdit,
            this._btnAccessZoneControlCommandDelete,
            this._btnAlarmZoneControlCommandEdit,
            this._btnAlarmZoneControlCommandDelete,
            this._btnAutomationPointControlCommandEdit,
            this._btnAutomationPointControlCommandDelete,
            this._btnAccessDoorControlCommandAdd,
            this._btnAccessPointControlCommandAdd,
            this._btnAlarmZoneControlCommandAdd,
            this._btnAutomationPointControlCommandAdd,
            this._btnShowAccessDoorAllowedUsers,
            this._btnShowAccessDoorCredentialsWithAccess,
            this._btnAlarmSystemInputEdit,
            this._btnAlarmSystemInputDelete,
            this._btnAlarmSystemOutputEdit,
            this._btnAlarmSystemOutputDelete,
            this._btnAlarmSystemZoneEdit,
            this._btnAlarmSystemZoneDelete,
            this._btnAlarmSystemUserEdit,
            this._btnAlarmSystemUserDelete,
            this._btnVirtualControllerServerRootAdd,
            this._btnVirtualControllerServerRootOpen,
            this._btnVirtualControllerServerEdit,
            this._btnVirtualControllerServerDelete,
            this._btnVirtualControllerServerOpen,
            this._btnVirtualControllerAdd,
            this._btnIntegraTerminalRootOpen,
            this._btnIntegraTerminalRootAdd,
            this._btnIntegraVirtualControlerDelete,
            this._btnGalaxyTerminalRootOpen,
            this._btnGalaxyTerminalRootAdd,
            this._btnGalaxyVirtualControlerDelete,
            this._btnKeyDepositorTerminalRootOpen,
            this._btnKeyDepositorTerminalRootAdd,
            this._btnKeyDepositorVirtualControllerDelete,
            this._btnKeyDepositorRootTerminalConfigurationDump,
            this._btnKeyDepositorTerminalConfigurationDump,
            this.btnKeyDepositorTerminalSetClock,
            this._btnDirectoryServiceTerminalRootAdd,
            this._btnDirectoryServiceVirtualControlerDelete,
            this._btnDirectoryServiceTerminalRootOpen,
            this._btnDirectoryServiceTerminalEdit,
            this._btnDirectoryServiceTerminalDelete,
            this._btnDirectoryServiceTerminalOpen,
            this._btnFpsIxdalinVirtualTerminalRootAdd,
            this._btnFpsIxdalinVirtualControlerDelete,
            this._btnFpsIxdalinVirtualTerminalRootOpen,
            this._btnFpsIxdalinVirtualTerminalEdit,
            this._btnFpsIxdalinVirtualTerminalDelete,
            this._btnFpsIxdalinVirtualTerminalOpen,
            this._btnFpsIxdalinVirtualTerminalInitialization,
            this._btnFpsSiemensVirtualTerminalRootAdd,
            this._btnFpsSiemensVirtualControlerDelete,
            this._btnFpsSiemensVirtualTerminalRootOpen,
            this._btnFpsSiemensVirtualTerminalEdit,
            this._btnFpsSiemensVirtualTerminalDelete,
            this._btnFpsSiemensVirtualTerminalOpen,
            this._btnFpsSiemensVirtualTerminalInitialization,
            this._btnFpsEsserVirtualTerminalRootAdd,
            this._btnFpsEsserVirtualControlerDelete,
            this._btnFpsEsserVirtualTerminalRootOpen,
            this._btnFpsEsserVirtualTerminalEdit,
            this._btnFpsEsserVirtualTerminalDelete,
            this._btnFpsEsserVirtualTerminalOpen,
            this._btnFpsEsserVirtualTerminalInitialization,
            this._btnFpsSchrackVirtualTerminalRootAdd,
            this._btnFpsSchrackVirtualControlerDelete,
            this._btnFpsSchrackVirtualTerminalRootOpen,
            this._btnFpsSchrackVirtualTerminalEdit,
            this._btnFpsSchrackVirtualTerminalDelete,
            this._btnFpsSchrackVirtualTerminalOpen,
            this._btnFpsSchrackVirtualTerminalInitialization,
            this._btnFpsPolon6000VirtualTerminalRootAdd,
            this._btnFpsPolon6000VirtualControlerDelete,
            this._btnFpsPolon6000VirtualTerminalRootOpen,
            this._btnFpsPolon6000VirtualTerminalEdit,
            this._btnFpsPolon6000VirtualTerminalDelete,
            this._btnFpsPolon6000VirtualTerminalOpen,
            this._btnFpsPolon6000VirtualTerminalInitialization,
            this._btnFpsPolon4000VirtualTerminalRootAdd,
            this._btnFpsPolon4000VirtualControlerDelete,
            this._btnFpsPolon4000VirtualTerminalRootOpen,
            this._btnFpsPolon4000VirtualTerminalEdit,
            this._btnFpsPolon4000VirtualTerminalDelete,
            this._btnFpsPolon4000VirtualTerminalOpen,
            this._btnFpsPolon4000VirtualTerminalInitialization,
            this._btnPortVirtualControllerInitialize,
            this._btnPortVirtualControlerDelete,
            this._btnZsrkVirtualControlerDelete,
            this._btnZsrkVirtualControllerRegisterEvents,
            this._btnFireProtectionSystemInputEdit,
            this._btnFireProtectionSystemInputDelete,
            this._btnFireProtectionSystemOutputEdit,
            this._btnFireProtectionSystemOutputDelete,
            this._btnFireProtectionSystemZoneEdit,
            this._btnFireProtectionSystemZoneDelete,
            this._btnRootMenuCommandsCommunicatonServer,
            this._btnMenuCommandsCommunicationServer,
            this._btnCommunicationServersOpen,
            this._btnCommunicationServerOpen,
            this._btnCommunicationServerAdd,
            this._btnCommunicationServerEdit,
            this._btnCommunicationServerDelete,
            this._btnCommunicationServerConfigurationDump,
            this._btnCommunicationServerUpdateFirmware,
            this._btnRootCommunicationServersConfigurationDump,
            this._btnRootCommunicationServersUpdateFirmware,
            this._btnRootOpenNetwork,
            this._btnRootAddNewNetwork,
            this._btnNetworkRootShowControllerCreationWizard,
            this._btnRootMenuCommandsNetwork,
            this._btnRootNetworkSendConfigurationDump,
            this._btnRootNetworkUpdateFirmware,
            this._btnOpenNetwork,
            this._btnEditNetwork,
            this._btnDeleteNetwork,
            this._btnNetworkAddNewController,
            this._btnNetworkShowControllerCreationWizard,
            this._btnNetworkAccessControllerDiscovery,
            this._btnMenuCommandsNetwork,
            this._btnNetworkSendConfigurationDump,
            this._btnNetworkUpdateFirmware,
            this._btnAssetReturnControlZonesOpen,
            this._btnAssetReturnControlZoneOpen,
            this._btnAssetReturnControlZoneAdd,
            this._btnAssetReturnControlZoneEdit,
            this._btnAssetReturnControlZoneDelete,
            this._btnAssetReturnControlZoneAccessPointAssign,
            this._btnAssetReturnControlZoneAccessPointUnassign,
            this._btnAssetReturnControlZoneAccessPointOpen,
            this._btnAssetReturnControlZoneAssetAssign,
            this._btnAssetReturnControlZoneAssetUnassign,
            this._btnAssetReturnControlZoneAssetOpen,
            this._btnAssetReturnControlZoneExcPersonAssign,
            this._btnAssetReturnControlZoneExcPersonUnassign,
            this._btnAssetReturnControlZoneExcPersonOpen,
            this._btnGlobalAccessZonesOpen,
            this._btnGlobalAccessZoneOpen,
            this._btnGlobalAccessZoneAdd,
            this._btnGlobalAccessZoneEdit,
            this._btnGlobalAccessZoneDelete,
            this._btnGlobalAccessZoneEntryAccessPointAssign,
            this._btnGlobalAccessZoneExitAccessPointAssign,
            this._btnGlobalAccessZoneEntryPointUnassign,
            this._btnGlobalAccessZoneExitPointUnassign,
            this._btnGlobalAccessZoneAssignedEntryPointOpen,
            this._btnGlobalAccessZoneAssignedExitPointOpen,
            this._btnVisitZonesOpen,
            this._btnVisitZoneOpen,
            this._btnVisitZoneAdd,
            this._btnVisitZoneEdit,
            this._btnVisitZoneDelete,
            this._btnVisitZoneStartPointAssign,
            this._btnVisitZoneEndPointAssign,
            this._btnVisitZonePointUnassign,
            this._btnVisitZoneAssignedPointOpen,
            this._btnHireVirtualControllerDelete,
            this._btnKoneVirtualControllerDelete,
            this._btnKoneVirtualControllerSynchronize,
            this._btnKoneVirtualControllerSearchAndRecognize,
            this._btnKoneAccessRightsOpen,
            this._btnKoneAccessRightOpen,
            this._btnKoneAccessRightEdit,
            this._btnKoneAccessRightDelete,
            this._btnKoneCallTypesOpen,
            this._btnKoneCallTypeOpen,
            this._btnKoneCallTypeEdit,
            this._btnKoneCallTypeDelete,
            this._btnKoneTimeZonesOpen,
            this._btnKoneTimeZoneOpen,
            this._btnKoneTimeZoneEdit,
            this._btnKoneTimeZoneDelete,
            this._btnKoneHomeFloorsOpen,
            this._btnKoneHomeFloorOpen,
            this._btnKoneHomeFloorEdit,
            this._btnKoneHomeFloorDelete,
            this._btnKonePersonCategoriesOpen,
            this._btnKonePersonCategoryOpen,
            this._btnKonePersonCategoryEdit,
            this._btnKonePersonCategoryDelete,
            this._btnKoneGroupVirtualControllerDelete,
            this._btnKoneGroupControllerGroupsOpen,
            this._btnKoneGroupControllerGroupsAdd,
            this._btnKoneGroupControllerGroupOpen,
            this._btnKoneGroupControllerGroupEdit,
            this._btnKoneGroupControllerGroupDelete,
            this._btnKoneGroupControllerDopsOpen,
            this._btnKoneGroupControllerDopsAdd,
            this._btnKoneGroupControllerDopOpen,
            this._btnKoneGroupControllerDopEdit,
            this._btnKoneGroupControllerDopDelete,
            this._btnKoneTurnstileDisplaysOpen,
            this._btnKoneTurnstileDisplaysAdd,
            this._btnKoneTurnstileDisplayOpen,
            this._btnKoneTurnstileDisplayEdit,
            this._btnKoneTurnstileDisplayDelete,
            this._btnKoneGroupControllerCallTypesOpen,
            this._btnKoneGroupControllerCallTypesAdd,
            this._btnKoneGroupControllerCallTypeOpen,
            this._btnKoneGroupControllerCallTypeEdit,
            this._btnKoneGroupControllerCallTypeDelete,
            this._btnFloorsOpen,
            this._btnFloorsAdd,
            this._btnFloorOpen,
            this._btnFloorEdit,
            this._btnFloorDelete,
            this._btnLiftsOpen,
            this._btnLiftsAdd,
            this._btnLiftOpen,
            this._btnLiftEdit,
            this._btnLiftDelete,
            this._btnUserAssetGroupAdd,
            this._btnUserAssetGroupOpen,
            this._btnUserVisitorGroupAdd,
            this._btnUserVisitorGroupOpen,
            this._btnUserPersonGroupAdd,
            this._btnUserPersonGroupOpen,
            this._btnShowUserPersonGroupOnlineCreationWizard,
            this._btnUserGroupsGroupAdd,
            this._btnUserGroupsGroupOpen,
            this._btnPortTemplateOpen,
            this._btnPortTemplateEdit,
            this._btnPortTemplateDelete,
            this._btnPortTemplateRootOpen,
            this._btnPortTemplateRootAdd,
            this._btnPortMasterGroupEdit,
            this._btnPortMasterGroupOpen,
            this._btnPortMasterGroupDelete,
            this._btnPortMasterGroupRootOpen,
            this._btnPortMasterGroupRootAdd,
            this._btnPosVirtualControllerDelete,
            this._btnElevatorFactorTypeMappingsOpen,
            this._btnElevatorFactorTypeMappingAdd,
            this._btnElevatorFactorTypeMappingOpen,
            this._btnElevatorFactorTypeMappingEdit,
            this._btnElevatorFactorTypeMappingDelete,
            this._btnOtisVirtualControllerDelete,
            this._btnVirtualControllerRacsDeviceEdit,
            this._btnVirtualControllerRacsDeviceDelete,
            this._btnVirtualControllerRacsDeviceOpen,
            this._btnVirtualControllerRacsDeviceInitialize,
            this._btnVirtualControllerRacsDevicesOpen,
            this._btnVirtualControllerAddRacsDevice,
            this._btnInputReadState,
            this._btnShowDeviceStatus,
            this._btnSetOutputPattern,
            this._btnRefreshOutputState,
            this._btnShowAccessZoneOccupancy,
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
            // 
            // accessUserPersonMenu (linked as the other edition's designer links it; its items are set up in part 2)
            // 
            this.accessUserPersonMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bOpenAccessUserPerson),
            new DevExpress.XtraBars.LinkPersistInfo(this.bEditAccessUserPerson, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bDeleteAccessUserPerson),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPersonEditOnline, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPersonDeleteOnline),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAddNewAccessUserPerson),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAccessUserPersonAccessUserAssetAssign, true)});
            this.accessUserPersonMenu.Manager = this.barManager;
            this.accessUserPersonMenu.MenuCaption = "Access User Person Menu";
            this.accessUserPersonMenu.Name = "accessUserPersonMenu";
            this.bOpenAccessUserPerson.Caption = "Open";
            this.bOpenAccessUserPerson.Id = 1;
            this.bOpenAccessUserPerson.ImageOptions.ImageIndex = 2;
            this.bOpenAccessUserPerson.Name = "bOpenAccessUserPerson";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }
    }
}
