using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Feeder list actions.
    /// </summary>
    public interface IFeederListViewEvents : IListViewEvents
    {
        /// <summary>
        /// Serves to execute the test command.
        /// </summary>
        void OnTestCommand();
    }
}
