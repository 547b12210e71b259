using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Hire virtual terminal list view interface
    /// </summary>
    public interface IHireVirtualTerminalListView: IListView, IHireVirtualTerminalListViewLocalizableElements
    {
        /// <summary>
        /// Typed handler that receives the list commands of this screen.
        /// </summary>
        IHireVirtualTerminalListViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Replaces the grid rows with the given hire terminals. An empty array leaves the grid
        /// empty.
        /// </summary>
        void FillControls(HireVirtualTerminal[] hireVirtualTerminals);
        /// <summary>
        /// The pair shows or hides the column with the virtual controller of each terminal.
        /// </summary>
        void ShowVirtualControllerColumn();
        void HideVirtualControllerColumn();
    }

    /// <summary>
    /// Hire virtual terminals list view events interface
    /// </summary>
    public interface IHireVirtualTerminalListViewEvents : IListViewEvents
    {
        /// <summary>
        /// Raised when the user runs the test command on this screen.
        /// </summary>
        void OnTestCommand();
        
    }

    /// <summary>
    /// Hire virtual terminals list view localizable elements interface
    /// </summary>
    public interface IHireVirtualTerminalListViewLocalizableElements
    {
        /// <summary>
        /// These two captions have getters, so the presenter can read back the caption it set.
        /// </summary>
        string GridColumnVirtualControllerCaption { get; set; }
        string GridColumnDeviceNameCaption { get; set; }
        string GridColumnAssetReadTimeoutCaption { set; }
        string GridColumnUserAuthorizationTimeoutCaption { set; }
        string GridColumnlAutoHireOnUserIdentifiedCaption { set; }
        string GridColumnlAutoReturnOnAssetIdentifiedCaption { set; }
    }
}
