namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// Codes of the program's own commands (the command manager's codes, checked by
    /// VisoCommandPermissionManager). The callers name it in the domain's enumerations namespace.
    /// </summary>
    public enum RacsCommands : short
    {
        /// <summary>Sends the KONE access configuration to the controller (the KONE controller's node binds 1072).</summary>
        Synchronize = 1072,

        /// <summary>The KONE access rights' list loads its rows (a code of its own, outside the numbered ones).</summary>
        LoadGridData = 7001,

        /// <summary>Opens an assigned access point (the code the access configuration tree's arming point menu compares).</summary>
        OpenAccessPoint = 1087,

        /// <summary>Sends part of the configuration to the controller (the configuration dump's code, as AdministratorTreeSystemClassMethodCodes.PartialConfigurationDump).</summary>
        DoPartialConfigurationDump = 5003,

        // The tree nodes' own commands below: codes of their own, numbered on from LoadGridData; the access door's
        // and main board's input and output commands carry the codes the access configuration tree's menus compare.
        EditAccessDoorInputCommand = 1039,
        DeleteAccessDoorInputCommand = 1059,
        AddAccessDoorOutputCommand = 1040,
        EditMainBoardFunctionKey = 7005,
        DeleteMainBoardFunctionKey = 7006,
        AssignMainBoardInput = 1039,
        AssignAccessAutomationPoints = 7008,
        AssignFireProtectionSystemVirtualTerminals = 7009,
        OpenAccessCredential = Dratara.Racs.Application.Commands.RacsViewCommands.OpenAccessUserCredentialMasterDetailsView,
        OpenAccessPointDocumentView = 7011,
        OpenAccessUserGroupCredentialDocumentView = 7012,
        RemoveZoneAccessPointAssign = 7013,
        RemoveAssignAlarmZoneArmingPoint = 1051,
        RemoveAssignAccessUserVisitorCredential = Dratara.Racs.Application.Commands.RacsViewCommands.RemoveAssignAccessUserCredential,
        RemoveAccessUserGroupCredentialAssign = 7016,

        // The main window's ribbon commands (its SetCommandState names them): those that show a kind of object carry the
        // code VisoCommandPermissionManager checks on the main window (system object 7); the others codes of their own, from 7100.
        CommandCodeSchedules = 1093,
        CommandCodeEventLog = 7101,
        CommandCodeEventLogHistory = 7102,
        CommandCodeEventLogFilters = 1106,
        CommandCodeEventTypes = 7104,
        CommandCodeEventLogCategories = 1105,
        CommandCodeOnlineCommands = 7106,
        CommandCodeNetworks = 1115,
        CommandCodeCctvDevices = 1107,
        CommandCodeVideoLinks = 1108,
        CommandCodeImageLinks = 7110,
        CommandCodeGraphicsMap = 1111,
        CommandCodeObjectMapMonitoring = 1112,
        CommandCodeObjectMapElementTypes = 7113,
        CommandCodeDefaultValues = 7114,
        CommandCodeDatabaseDump = 7115,
        CommandCodeFingerprintDevices = 7116,
        CommandCodeAttendanceZone = 1114,
        CommandCodeAttendanceMonitor = 1155,
        CommandCodeShowRecordReport = 7119,
        CommandCodeShowTaCheckStatusMonitorView = 7120,
        CommandCodeShowFindFactorView = 7121,
        CommandCodeChangeCommunicationKey = 7122,
        CommandCodeUpdateControllerFirmware = 7123,
        CommandCodeShowCustomeFieldDefinitions = 7124,
        CommandCodeClearEventLog = 7125,
        CommandCodeShowEntryMonitor = 7126,
        CommandCodeShowDoorsMonitor = 7127,
        CommandCodeShowAutomationPointsMonitor = 7128,
        CommandCodeShowAlarmZonesMonitor = 7129,
        CommandCodeShowHotelRoomsMonitor = 7130,
        CommandCodeShowFireProtectionSystemInputsMonitoring = 7131,
        CommandCodeShowAlarmSystemInputsMonitoring = 7132,
        CommandCodeShowCctvLiveViewView = 7133,
        CommandCodeShowCreateEntryWizard = 7134,
        CommandCodeShowPerimeterZoneView = 1170,
        CommandCodeShowCreatePersonWizard = 7136,
        CommandCodeShowUpdatePersonWizard = 7137,
        CommandCodeShowDeletePersonWizard = 7138,
        CommandCodeShowCreateVisitorWizard = 7139,
        CommandCodeShowDeleteVisitorWizard = 7140,
        CommandCodeShowCreateFactorsWizard = 7141,
        CommandCodeShowCreateControllerWizard = 7142,
        CommandCodeVirtualControllerServers = 2118,
        CommandCodePosTerminal = 7144,
        CommandCodeHireTerminal = 2125,

        // The assets' list (its POS synchronization and its hire details' editing): codes of their own.
        PosSynchronize = 7241,
        EditHireDetails = 7242,

        CommandCodePortTerminal = 7146,
        CommandCodePortProfile = 2199,
        CommandCodePortTemplate = 2222,
        CommandCodePortMasterGroup = 2223,
        CommandCodeIntegraTerminal = 7150,
        CommandCodeGalaxyTerminal = 7151,
        CommandCodeOtisTerminal = 7152,
        CommandCodeOtisFloor = 7153,
        CommandCodeKeyDepositorTerminal = 2185,
        CommandCodeDirectoryServiceTerminal = 2206,
        CommandCodeProducts = 7156,
        CommandCodeRemoteAuthorization = 7157,
        CommandCodeCardTemplate = 7158,
        CommandCodeShowSmtpSettingView = 7159,
        CommandCodeShowSmsSettingView = 7160,
        CommandCodeShowTcpSetting = 7161,
        CommandCodeShowShowHttpSettingsView = 7162,
        CommandCodeShowPrinterSettingsView = 7163,
        CommandCodeShowVoipAccountSetting = 7164,
        CommandCodeShowTaEntryFormatsView = 7165,
        CommandCodeShowCommunicationServers = 2207,
        CommandCodeShowVisitsReport = 7167,
        CommandCodeShowVisitZones = 2208,
        CommandCodeKoneAccessRight = 7169,
        CommandCodeKoneCallTypes = 7170,
        CommandCodeKoneTimeZones = 2215,
        CommandCodeKoneHomeFloors = 2212,
        CommandCodeKoneACIControllerGroup = 7173,
        CommandCodeKoneACIControllerDop = 7174,
        CommandCodeKoneACIControllerLifts = 7175,
        CommandCodeKoneACIControllerTurnstileDisplay = 2298,
        CommandCodeKonePersonCategories = 2210,
        CommandCodeAssetReturnControlZone = 2195,
        CommandCodeGlobalAccessZone = 2172,
        CommandCodeSecurityScenarioDefinition = 7180,
        CommandCodeAlarmsHistory = 7181,
        CommandCodeFpsIxdalinTerminal = 7182,
        CommandCodeShowDirectoryServiceAttributeView = 7183,
        CommandCodePortFactors = 7184,
        CommandCodeDelegatedAccessRights = 7185,

        // The commands of the virtual controllers (alarm and fire protection systems) on the map monitor: codes of their own.
        ClearAlarm = 7186,
        Shutdown = 7187,
        Start = 7188,
        VcBlockZone = 7189,
        VcUnblockZone = 7190,
        VcWalkTestStart = 7191,
        VcWalkTestStop = 7192,
        VcAreaArm = 7193,
        VcAreaDisarm = 7194,
        ResetTables = 7195,

        // The door monitor's log of the door's states (its picture, and the command whose state shows its button): codes of their own.
        AccessObjectStateLog = 7196,
        AccessObjectStateLogRequest = 7197,

        // The persons' list (the states its SetCommandState names): codes of their own.
        DeletePermanently = 7198,
        ShowCreatePersonWizard = 7199,
        ShowEditPersonWizard = 7200,
        ShowDeletePersonWizard = 7201,
        ShowCardsTemplateSelectView = 7202,
        AssignSelectedPersonToGroup = 7203,
        ShowSelectedUserReport = 7204,
        ShowUsersLocation = 7205,
        ShowSelectedPersonResetCredentialAPB = 7206,

        // The visitors' list (the states its SetCommandState names): codes of their own.
        AccessUserVisitorAdd = 7207,
        AccessUserVisitorDelete = 7208,
        AccessUserVisitorCardPrint = 7209,
        AccessUserLocation = 7210,
        SynchronizeItems = 7211,
        AccessUserVisitorResetCredentialAPB = 7212
    }
}
