using Dratara.Application.Commands.CommandTargetManager;

namespace Dratara.Application.Commands
{
    /// <summary>
    /// A command of the given code that a view builds itself, e.g. to set the state of another command of its own;
    /// routed through a target manager when one is given.
    /// </summary>
    public class RoutedCommand : ManagedCommand
    {
        public RoutedCommand(short commandCode, ICommandTargetManager targetManager = null)
            : base(commandCode, targetManager)
        {
        }
    }
}
