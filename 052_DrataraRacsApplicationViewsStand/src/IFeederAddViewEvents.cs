using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Feeder add actions beyond the common add events.
    /// </summary>
    public interface IFeederAddViewEvents : IAddViewEvents
    {
        /// <summary>
        /// Serves to execute the test command.
        /// </summary>
        void OnTestCommand();
    }
}
