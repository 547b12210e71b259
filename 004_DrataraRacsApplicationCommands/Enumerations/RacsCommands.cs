namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// Codes of the program's own commands (the command manager's codes, checked by
    /// VisoCommandPermissionManager). The callers name it in the domain's enumerations namespace.
    /// </summary>
    public enum RacsCommands : short
    {
    }
}
