/*
 * Keeps an ordered list of command targets and answers for all of them as one manager. Execute and
 * QueryState walk the list from the front. Activate moves a target to the front. A target stays in
 * the list until Remove is called for it.
 */
using System.Collections.Generic;
using Dratara.Application.Services.Core;

namespace Dratara.Application.Commands.CommandTargetManager
{
    /// <summary>
    /// Routes commands to the active command targets, the most recently activated first, until one
    /// handles them; a target that refuses a command (its state not Enabled) ends the routing unrun.
    /// </summary>
    public class CommandTargetManager : ICommandTargetManager
    {
        /// <summary>
        /// Index 0 is the most recently activated target. Each target appears at most once, since
        /// Activate removes it before inserting it.
        /// </summary>
        private readonly List<ICommandTarget> _targets = new List<ICommandTarget>();

        public CommandTargetManager(IServiceProvider services)
        {
        }

        public static ICommandTargetManager CreatorCallback(IServiceProvider services)
        {
            return new CommandTargetManager(services);
        }

        public void Activate(ICommandTarget target)
        {
            // Removing first keeps a re-activated target from appearing twice. Example:
            // Activate(B) on [A, B] gives [B, A]. For a target not in the list, Remove does
            // nothing.
            _targets.Remove(target);
            _targets.Insert(0, target);
        }

        public void Remove(ICommandTarget target)
        {
            _targets.Remove(target);
        }

        public bool Execute(ICommand command)
        {
            // Iterates a copy so that a handler which activates or removes targets while running
            // doesn't break the walk.
            foreach (var target in _targets.ToArray())
            {
                if (target.CommandTargetBindings == null)
                {
                    continue;
                }
                // A refusing target ends the walk, so targets further back never get the command.
                if (target.CommandTargetBindings.Refuses(command))
                {
                    return false;
                }
                if (target.CommandTargetBindings.Execute(command))
                {
                    return true;
                }
            }
            return false;
        }

        public CommandState QueryState(ICommand command)
        {
            foreach (var target in _targets.ToArray())
            {
                // The first state returned wins, even one that isn't Enabled. Targets with null
                // bindings or a null answer are passed over.
                var state = target.CommandTargetBindings?.QueryState(command);
                if (state.HasValue)
                {
                    return state.Value;
                }
            }
            // When no target answers, the command is hidden.
            return CommandState.Hidden;
        }
    }
}
