using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Device.FireProtectionSystem;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Fire protection system virtual terminal list view interface
    /// </summary>
    public interface IFireProtectionSystemVirtualTerminalListView: IListView, IFireProtectionSystemVirtualTerminalListViewLocalizableElements
    {
        /// <summary>
        /// Typed handler that receives the list commands of this screen.
        /// </summary>
        IFireProtectionSystemVirtualTerminalListViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Adds one grid column for each parameter. Call it before FillControls, so that each row
        /// has a column for every parameter value.
        /// </summary>
        void AddParameterColumns(IEnumerable<FireProtectionSystemParameter> fireProtectionSystemParameters);
        /// <summary>
        /// Replaces the grid rows with the given terminals. An empty array leaves the grid empty.
        /// </summary>
        void FillControls(FireProtectionSystemVirtualTerminal[] fireProtectionSystemVirtualTerminals);

        /// <summary>
        /// The pair shows or hides the column with the virtual controller of each terminal.
        /// </summary>
        void ShowVirtualControllerColumn();
        void HideVirtualControllerColumn();
        /// <summary>
        /// Updates the online state of the row whose terminal has this id. When no such row is
        /// shown, nothing changes.
        /// </summary>
        void TryChangeTerminalState(bool isOnline, int terminalId);
    }

    /// <summary>
    /// Fire protection system virtual terminal list view events interface
    /// </summary>
    public interface IFireProtectionSystemVirtualTerminalListViewEvents : IListViewEvents
    {
        /// <summary>
        /// Raised when the user runs the test command on this screen.
        /// </summary>
        void OnTestCommand();
        /// <summary>
        /// Raised when the user asks to initialize the selected virtual terminal.
        /// </summary>
        void OnShowTerminalInitializeViewCommand();
        
    }

    /// <summary>
    /// Fire protection system virtual terminal list view localizable elements interface
    /// </summary>
    public interface IFireProtectionSystemVirtualTerminalListViewLocalizableElements
    {
        /// <summary>
        /// These column captions have getters too, so the presenter can read back the caption it
        /// set.
        /// </summary>
        string GridColumnVirtualControllerCaption { get; set; }
        string GridColumnIsOnlineCaption { get; set; }

        /// <summary>
        /// Caption of the button that initializes a virtual terminal.
        /// </summary>
        string  ButtonInitializeVirtualTerminalText { set; }
    }
}
