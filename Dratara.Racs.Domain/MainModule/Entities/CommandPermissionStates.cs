using Dratara.Application.Commands;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The command permission cache's answers under the name some presenters compare them with:
    /// a command defined in the menu for the operator is one the operator may run.
    /// </summary>
    public static class CommandPermissionStates
    {
        public const CommandState DefinedInMenu = CommandState.Enabled;
    }
}
