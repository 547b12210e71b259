using Dratara.Application.Commands.CommandTargetManager;

namespace Dratara.Application.Commands
{
    /// <summary>
    /// A command of the command manager. It routes execution and state queries through the command
    /// target manager it was created with.
    /// </summary>
    public class ManagedCommand : ICommand
    {
        private readonly ICommandTargetManager _targetManager;

        public ManagedCommand(short commandCode, ICommandTargetManager targetManager)
        {
            CommandCode = commandCode;
            _targetManager = targetManager;
        }

        public short CommandCode { get; }

        public bool Execute()
        {
            return _targetManager != null && _targetManager.Execute(this);
        }

        public CommandState QueryState()
        {
            return _targetManager == null ? CommandState.Hidden : _targetManager.QueryState(this);
        }

        public override string ToString()
        {
            return "Command " + CommandCode;
        }
    }
}
