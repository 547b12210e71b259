namespace Dratara.Application.Commands
{
    /// <summary>
    /// Passed to a command's execute handler; a handler that did the work sets Handled so the
    /// command goes to no other target.
    /// </summary>
    public class CommandExecuteEventArgs : RoutedCommandEventArgs
    {
        public CommandExecuteEventArgs(ICommand command)
        {
            Command = command;
        }

        public ICommand Command { get; }
    }
}
