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
        LoadGridData = 7001
    }
}
