using Dratara.Application.Commands;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// Command codes of the permissions that roles grant on the kinds of system objects, under the
    /// name some presenters ask the command permission cache with.
    /// </summary>
    public static class RacsPermissionType
    {
        public const short VIEW = CommandPermissionCode.Read;
    }
}
