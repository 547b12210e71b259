namespace Dratara.Application.Commands
{
    /// <summary>
    /// Something that shows commands (a view with its menu and toolbar items) and is told their
    /// states.
    /// </summary>
    public interface ICommandSource
    {
        void SetCommandState(ICommand command, CommandState commandState);
    }
}
