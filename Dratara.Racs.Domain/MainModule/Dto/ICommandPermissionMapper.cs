namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// The command permissions' mapper that the import and export registrations name. The role import checks and writes a role's command permissions from their data itself, so it has no member.
    /// </summary>
    public interface ICommandPermissionMapper
    {
    }
}
