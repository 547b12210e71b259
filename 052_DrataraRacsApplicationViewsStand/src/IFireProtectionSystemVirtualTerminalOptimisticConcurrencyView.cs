using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;
using Dratara.Infrastructure.Device.FireProtectionSystem;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// View interface for fire protection system virtual terminal concurrency control
    /// </summary>
    public interface IFireProtectionSystemVirtualTerminalOptimisticConcurrencyView : IOptimisticConcurrencyView, IFireProtectionSystemVirtualTerminalListViewLocalizableElements
    {
        /// <summary>
        /// Sets or gets events handler
        /// </summary>
        new IFireProtectionSystemVirtualTerminalOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Adds one grid column for each parameter. Call it before FillControls, so that all three
        /// compared terminals have a column for every parameter value.
        /// </summary>
        void AddParameterColumns(IEnumerable<FireProtectionSystemParameter> fireProtectionSystemParameters);
        /// <summary>
        /// Fill controls with existing entities
        /// </summary>
        /// <param name="original">Original fire protection system virtual terminal</param>
        /// <param name="current">Current fire protection system virtual terminal</param>
        /// <param name="stored">Stored fire protection system virtual terminal</param>
        void FillControls(FireProtectionSystemVirtualTerminal original, FireProtectionSystemVirtualTerminal current, FireProtectionSystemVirtualTerminal stored);
    }

    /// <summary>
    /// View events interface for fire protection system virtual terminal concurrency control
    /// </summary>
    public interface IFireProtectionSystemVirtualTerminalOptimisticConcurrencyViewEvents: IOptimisticConcurrencyViewEvents
    {
        /// <summary>
        /// Raised when the user runs the test command on this screen.
        /// </summary>
        void OnTestCommand();

    }

    /// <summary>
    /// View localizable elements interface for fire protection system virtual terminal concurrency control
    /// </summary>
    public interface IFireProtectionSystemVirtualTerminalOptimisticConcurrencyViewLocalizableElements
    {
        /// <summary>
        /// Captions of the columns in the conflict grid.
        /// </summary>
        string GridColumnVirtualControllerCaption { get; set; }
        string GridColumnDeviceNameCaption { get; set; }
        /// <summary>
        /// The address and port captions are write-only, unlike the two captions above.
        /// </summary>
        string GridColumnAddressCaption { set; }
        string GridColumnPortCaption { set; }
    }
}
