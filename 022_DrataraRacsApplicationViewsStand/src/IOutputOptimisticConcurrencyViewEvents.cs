using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{

    /// <summary>
    /// An interface containing methods for event handling of the <see cref="IOutputOptimisticConcurrencyView"/>.
    /// </summary>
    public interface IOutputOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        /// <summary>
        /// Raised by the view's test command.
        /// </summary>
        void OnTestCommand();

    }
}
