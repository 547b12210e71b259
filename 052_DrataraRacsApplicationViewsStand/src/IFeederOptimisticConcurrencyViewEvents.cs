using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Allows a test while resolving a feeder conflict.
    /// </summary>
    public interface IFeederOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        /// <summary>
        /// Serves to execute the test command.
        /// </summary>
        void OnTestCommand();
    }
}
