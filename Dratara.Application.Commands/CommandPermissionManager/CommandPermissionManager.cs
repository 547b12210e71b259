using System;

namespace Dratara.Application.Commands.CommandPermissionManager
{
    /// <summary>
    /// Base of the command permission managers: the subclass decides the permission of the current
    /// operator; this class applies it to command states.
    /// </summary>
    public abstract class CommandPermissionManager : ICommandPermissionManager
    {
        protected abstract CommandState CanCurrentOperatorExecuteCommand(Int16 systemObjectCode, Int16 commandCode);

        public CommandState GetCommandPermission(short systemObjectCode, short commandCode)
        {
            return CanCurrentOperatorExecuteCommand(systemObjectCode, commandCode);
        }

        public CommandState ApplyPermission(short systemObjectCode, short commandCode, CommandState commandState)
        {
            if (commandState == CommandState.Hidden)
            {
                return CommandState.Hidden;
            }
            switch (GetCommandPermission(systemObjectCode, commandCode))
            {
                case CommandState.Enabled:
                    return commandState;
                case CommandState.Disabled:
                    return CommandState.Disabled;
                default:
                    return CommandState.Hidden;
            }
        }
    }
}
