using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Event action list actions beyond the common list events.
    /// </summary>
    public interface IEventActionListViewEvents : IListViewEvents
    {
        /// <summary>
        /// Serves to execute the test command.
        /// </summary>
        void OnTestCommand();
    }
}
