namespace Dratara
{
    /// <summary>
    /// The state the permission cache answers for a command that the operator's menu grants (some
    /// tree presenters compare the cache's answer with it).
    /// </summary>
    public static class CommandPermissionStates
    {
        public const Dratara.Application.Commands.CommandState DefinedInMenu = Dratara.Application.Commands.CommandState.Enabled;
    }
}
