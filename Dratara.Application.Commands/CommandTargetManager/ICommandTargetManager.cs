namespace Dratara.Application.Commands.CommandTargetManager
{
    /// <summary>
    /// Keeps the command targets (presenters) in the order they were last activated and sends
    /// commands to them, the most recently active first.
    /// </summary>
    public interface ICommandTargetManager
    {
        void Activate(ICommandTarget target);

        void Remove(ICommandTarget target);

        bool Execute(ICommand command);

        CommandState QueryState(ICommand command);
    }
}
