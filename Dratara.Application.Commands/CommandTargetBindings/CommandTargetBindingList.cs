using System;
using System.Collections.Generic;

namespace Dratara.Application.Commands.CommandTargetBindings
{
    /// <summary>
    /// The commands a target handles, each with its execute and state query handlers. A command runs only while the
    /// state its target gives it (the operator's permissions included) is Enabled.
    /// </summary>
    public class CommandTargetBindingList
    {
        private readonly object _target;
        private readonly Func<ICommand, CommandState> _stateOf;
        private readonly List<Binding> _bindings = new List<Binding>();

        /// <param name="target">The target the handlers are called for.</param>
        /// <param name="stateOf">The state the target gives a command; null when its commands always run.</param>
        public CommandTargetBindingList(object target, Func<ICommand, CommandState> stateOf = null)
        {
            _target = target;
            _stateOf = stateOf;
        }

        public void AddBinding(ICommand command,
                               EventHandler<CommandExecuteEventArgs> executeHandler,
                               EventHandler<CommandStateEventArgs> stateQueryHandler)
        {
            AddBinding(command, executeHandler, stateQueryHandler, null);
        }

        /// <summary>
        /// Binds a command whose permission is decided on the system object given (the object a wizard works on), not on
        /// the target's own.
        /// </summary>
        public void AddBinding(ICommand command,
                               EventHandler<CommandExecuteEventArgs> executeHandler,
                               EventHandler<CommandStateEventArgs> stateQueryHandler,
                               short? systemObjectCode)
        {
            if (command == null)
            {
                throw new ArgumentNullException(nameof(command));
            }
            _bindings.Add(new Binding { Command = command, ExecuteHandler = executeHandler, StateQueryHandler = stateQueryHandler,
                SystemObjectCode = systemObjectCode });
        }

        /// <summary>The system object the command's permission is decided on, when its binding names one.</summary>
        public short? SystemObjectCodeOf(ICommand command)
        {
            return _bindings.Find(b => b.Command.CommandCode == command.CommandCode && b.SystemObjectCode.HasValue)?.SystemObjectCode;
        }

        /// <summary>
        /// True when the target runs the command but does not now give it the state Enabled: the command is refused and
        /// goes to no other target.
        /// </summary>
        public bool Refuses(ICommand command)
        {
            return _stateOf != null && _bindings.Exists(b => b.Command.CommandCode == command.CommandCode && b.ExecuteHandler != null)
                && _stateOf(command) != CommandState.Enabled;
        }

        public bool Contains(ICommand command)
        {
            return _bindings.Exists(b => b.Command.CommandCode == command.CommandCode);
        }

        /// <summary>
        /// Calls the execute handlers bound to the command until one marks it handled.
        /// </summary>
        public bool Execute(ICommand command)
        {
            foreach (var binding in _bindings.ToArray())
            {
                if (binding.Command.CommandCode != command.CommandCode || binding.ExecuteHandler == null)
                {
                    continue;
                }
                var args = new CommandExecuteEventArgs(command);
                binding.ExecuteHandler(_target, args);
                if (args.Handled)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Asks the state query handlers bound to the command; null when none handles the query.
        /// </summary>
        public CommandState? QueryState(ICommand command)
        {
            foreach (var binding in _bindings.ToArray())
            {
                if (binding.Command.CommandCode != command.CommandCode || binding.StateQueryHandler == null)
                {
                    continue;
                }
                var args = new CommandStateEventArgs(command);
                binding.StateQueryHandler(_target, args);
                if (args.Handled)
                {
                    return args.CommandState;
                }
            }
            return null;
        }

        public void Clear()
        {
            _bindings.Clear();
        }

        private class Binding
        {
            public ICommand Command;
            public EventHandler<CommandExecuteEventArgs> ExecuteHandler;
            public EventHandler<CommandStateEventArgs> StateQueryHandler;
            public short? SystemObjectCode;
        }
    }
}
