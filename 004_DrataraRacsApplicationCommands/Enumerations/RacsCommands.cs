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

        /// <summary>Opens the access point (the code SecurityControlCommands gives it).</summary>
        OpenAccessPoint = 5150,

        /// <summary>Sends part of the configuration to the controller (the configuration dump's code, as AdministratorTreeSystemClassMethodCodes.PartialConfigurationDump).</summary>
        DoPartialConfigurationDump = 5003,

        // The tree nodes' own commands below: codes of their own, numbered on from LoadGridData.
        EditAccessDoorInputCommand = 7002,
        DeleteAccessDoorInputCommand = 7003,
        AddAccessDoorOutputCommand = 7004,
        EditMainBoardFunctionKey = 7005,
        DeleteMainBoardFunctionKey = 7006,
        AssignMainBoardInput = 7007,
        AssignAccessAutomationPoints = 7008,
        AssignFireProtectionSystemVirtualTerminals = 7009,
        OpenAccessCredential = 7010,
        OpenAccessPointDocumentView = 7011,
        OpenAccessUserGroupCredentialDocumentView = 7012,
        RemoveZoneAccessPointAssign = 7013,
        RemoveAssignAlarmZoneArmingPoint = 7014,
        RemoveAssignAccessUserVisitorCredential = 7015,
        RemoveAccessUserGroupCredentialAssign = 7016
    }
}
