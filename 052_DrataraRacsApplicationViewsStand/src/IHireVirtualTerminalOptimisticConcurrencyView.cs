using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// View interface for hire virtual terminal concurrency control
    /// </summary>
    public interface IHireVirtualTerminalOptimisticConcurrencyView : IOptimisticConcurrencyView, IHireVirtualTerminalListViewLocalizableElements
    {
        /// <summary>
        /// Sets or gets events handler
        /// </summary>
        new IHireVirtualTerminalOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fill controls with existing entities
        /// </summary>
        /// <param name="orginal">Original hire virtual terminal</param>
        /// <param name="current">Current hire virtual terminal</param>
        /// <param name="stored">Stored hire virtual terminal</param>
        void FillControls(HireVirtualTerminal orginal, HireVirtualTerminal current, HireVirtualTerminal stored);
    }

    /// <summary>
    /// View events interface for hire virtual terminal concurrency control
    /// </summary>
    public interface IHireVirtualTerminalOptimisticConcurrencyViewEvents: IOptimisticConcurrencyViewEvents
    {
        /// <summary>
        /// Raised when the user runs the test command on this screen.
        /// </summary>
        void OnTestCommand();

    }

    /// <summary>
    /// View localizable elements interface for hire virtual terminal concurrency control
    /// </summary>
    public interface IHireVirtualTerminalOptimisticConcurrencyViewLocalizableElements
    {
        /// <summary>
        /// Captions of the columns in the hire terminal conflict grid.
        /// </summary>
        string GridColumnVirtualControllerCaption { get; set; }
        string GridColumnDeviceNameCaption { get; set; }
        string GridColumnlAssetReadTimeoutCaption { set; }
        string GridColumnlUserAuthorizationTimeoutCaption { set; }
        string GridColumnlAutoHireOnUserIdentifiedCaption { set; }
        string GridColumnlAutoReturnOnAssetIdentifiedCaption { set; }
    }
}
