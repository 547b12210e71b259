using System.Collections.Generic;
using Dratara.Application.Commands.CommandTargetManager;
using Dratara.Application.Services.Core;

namespace Dratara.Application.Commands.CommandManager
{
    /// <summary>
    /// The command manager: one command object per code, routed through the command target manager
    /// found in the services.
    /// </summary>
    public class CommandManager : ICommandManager
    {
        private readonly IServiceProvider _services;
        private readonly Dictionary<short, ICommand> _commands = new Dictionary<short, ICommand>();

        public CommandManager(IServiceProvider services)
        {
            _services = services;
        }

        public static ICommandManager CreatorCallback(IServiceProvider services)
        {
            return new CommandManager(services);
        }

        public void AddCommand(short commandCode)
        {
            if (!_commands.ContainsKey(commandCode))
            {
                _commands.Add(commandCode, new ManagedCommand(commandCode, new LazyTargetManager(_services)));
            }
        }

        public ICommand GetCommand(short commandCode)
        {
            AddCommand(commandCode);
            return _commands[commandCode];
        }

        /// <summary>
        /// The target manager is added to the services after the command manager is created, so it
        /// is looked up when a command runs.
        /// </summary>
        private class LazyTargetManager : ICommandTargetManager
        {
            private readonly IServiceProvider _services;

            public LazyTargetManager(IServiceProvider services)
            {
                _services = services;
            }

            private ICommandTargetManager Manager
            {
                get { return _services?.GetService<ICommandTargetManager>(); }
            }

            public void Activate(ICommandTarget target) => Manager?.Activate(target);

            public void Remove(ICommandTarget target) => Manager?.Remove(target);

            public bool Execute(ICommand command) => Manager != null && Manager.Execute(command);

            public CommandState QueryState(ICommand command) => Manager?.QueryState(command) ?? CommandState.Hidden;
        }
    }
}
