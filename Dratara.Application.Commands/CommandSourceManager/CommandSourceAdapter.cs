using System;
using System.Collections.Generic;

namespace Dratara.Application.Commands.CommandSourceManager
{
    /// <summary>
    /// The commands a presenter shows on its view. Applying them asks each command's state from the
    /// presenter's bindings, lets the state filter narrow it (operator permissions) and tells the
    /// view.
    /// </summary>
    public class CommandSourceAdapter
    {
        private readonly List<ICommand> _commands = new List<ICommand>();

        public IEnumerable<ICommand> Commands
        {
            get { return _commands; }
        }

        public void AddBinding(ICommand command)
        {
            if (command == null)
            {
                throw new ArgumentNullException(nameof(command));
            }
            if (!_commands.Exists(c => c.CommandCode == command.CommandCode))
            {
                _commands.Add(command);
            }
        }

        public void ApplyCommandStates(ICommandSource source, Func<ICommand, CommandState> stateOf)
        {
            if (source == null)
            {
                return;
            }
            foreach (var command in _commands.ToArray())
            {
                source.SetCommandState(command, stateOf(command));
            }
        }
    }
}
