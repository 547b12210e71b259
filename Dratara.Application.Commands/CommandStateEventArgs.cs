namespace Dratara.Application.Commands
{
    /// <summary>
    /// Passed to a command's state query handler, which sets CommandState and Handled.
    /// </summary>
    public class CommandStateEventArgs : RoutedCommandEventArgs
    {
        public CommandStateEventArgs(ICommand command)
        {
            Command = command;
            CommandState = CommandState.Hidden;
        }

        public ICommand Command { get; }

        public CommandState CommandState { get; set; }
    }
}
