namespace Dratara.Domain.Security.Enumerations
{
    /// <summary>
    /// The commands every part of the program offers (permissions are granted per object kind and command code).
    /// The generic ones have the framework's codes (the test command 1, new 3 as adding, edit 4); the others have
    /// codes of their own, from 6200 (but ExportExcel 245: the list of virtual controllers compares it as a byte; and the main
    /// window's commands that show a kind of object: the codes the command permission manager checks on the main window).
    /// </summary>
    public enum StandardCommands : short
    {
        Test = 1,

        New = 3,

        Edit = 4,

        Abort = 6200,

        AccessControlStartSynchronization = 6201,

        AdvancedActions = 6202,

        Assign = 6203,

        AssignAccessController = 6204,

        CommandCodeAccessCredentials = 1080,

        CommandCodeAccessDoorGroups = 6206,

        CommandCodeAccessDoors = 1098,

        CommandCodeAccessPoints = 1087,

        CommandCodeAccessRights = 1094,

        CommandCodeAccessRightsGroups = 1095,

        CommandCodeAccessUserAssetTypes = 1171,

        CommandCodeAccessUserAssets = 1084,

        CommandCodeAccessUserGroups = 1081,

        CommandCodeAccessUserPersons = 1082,

        CommandCodeAccessUserVisitors = 1083,

        CommandCodeAccessZones = 1085,

        CommandCodeAddNewConnection = 6217,

        CommandCodeAlarmZones = 1086,

        CommandCodeAuthenticationPolicies = 1090,

        CommandCodeAutomationPointGroups = 6220,

        CommandCodeAutomationPoints = 1123,

        CommandCodeCalendars = 1092,

        CommandCodeCompositeCommand = 2016,

        CommandCodeCredentialAuthenticationFactorTypes = 1091,

        CommandCodeEditDatabaseDescription = 6225,

        CommandCodeExport = 6226,

        CommandCodeImport = 6227,

        CommandCodeOperatorActivityLog = 6228,

        CommandCodeOperatorSession = 6229,

        CommandCodeOperators = 55,

        CommandCodeOrganizations = 54,

        CommandCodeRoles = 56,

        CommandCodeSubItemAvailableConnections = 6233,

        CommandCodeSubItemRemoveConnections = 6234,

        CommandCodeTimeAttendanceModes = 6235,

        CommandPermanentlyDelete = 6236,

        CommandReport = 6237,

        CommunicationServerDatabaseToMandala = 6238,

        DatabaseDump = 6239,

        EditColumns = 6240,

        EnrollDevices = 6241,

        Execute = 6242,

        ExecuteExcuteCommand = 6243,

        Export = 6244,

        ExportExcel = 245,

        Grant = 6246,

        Help = 6247,

        Import = 6248,

        Information = 6249,

        Initialization = 6250,

        Initialize = 6251,

        MobileAccessControllerUpdateFirmware = 6252,

        OK = 6253,

        OperatorCommands = 6254,

        Print = 6255,

        ProgrammingExecute = 6256,

        Properties = 6257,

        Record = 6258,

        Refresh = 6259,

        Report = 6260,

        Revoke = 6261,

        Save = 6262,

        Select = 6263,

        SendConfiguration = 6264,

        SendConfigurationDump = 6265,

        SetDefault = 6266,

        StandardCommandHelp = 6267,

        StandardCommandPrint = 6268,

        SyncDevices = 6269,

        Synchronize = 6270,

        SynchronizeCommand = 6271,

        UpdateAccessControllerFirmware = 6272,

        ViewReport = 6273
    }
}
