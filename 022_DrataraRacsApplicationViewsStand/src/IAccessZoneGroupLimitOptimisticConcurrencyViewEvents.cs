using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneGroupLimitOptimisticConcurrencyViewEvents
    /// </summary>
    public interface IAccessZoneGroupLimitOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        /// <summary>
        /// Called when [test command].
        /// </summary>
        void OnTestCommand();
    }
}
