using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// The state a synchronization run gives one of the screen's commands.
    /// </summary>
    public class SynchronizationProcessCommandState
    {
        public ICommand Command { get; set; }

        public CommandState CommandState { get; set; }
    }
}
