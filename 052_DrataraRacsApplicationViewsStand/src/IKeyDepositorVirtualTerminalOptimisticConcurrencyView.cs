using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// View interface for Key depositor concurrency control
    /// </summary>
    public interface IKeyDepositorVirtualTerminalOptimisticConcurrencyView : IOptimisticConcurrencyView, IKeyDepositorVirtualTerminalListViewLocalizableElements
    {
        /// <summary>
        /// Sets or gets events handler
        /// </summary>
        new IKeyDepositorVirtualTerminalOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fill controls with existing entities
        /// </summary>
        /// <param name="orginal">Original key depositor virtual terminal</param>
        /// <param name="current">Current key depositor virtual terminal</param>
        /// <param name="stored">Stored key depositor virtual terminal</param>
        void FillControls(KeyDepositorVirtualTerminal orginal, KeyDepositorVirtualTerminal current, KeyDepositorVirtualTerminal stored);
    }

    /// <summary>
    /// View events interface for Key depositor concurrency control
    /// </summary>
    public interface IKeyDepositorVirtualTerminalOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        /// <summary>
        /// Raised when the user runs the test command on this screen.
        /// </summary>
        void OnTestCommand();

    }
}
