/*
 * Defines the key depositor terminal list view: the presenter fills the grid from an array of
 * terminals, shows or hides the virtual controller column and updates a terminal's online state.
 * It receives test, synchronize and set-clock commands, and its grid captions are localizable
 * strings.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKeyDepositorVirtualTerminalListView : IListView, IKeyDepositorVirtualTerminalListViewLocalizableElements
    {
        /// <summary>
        /// Sets or gets events handler
        /// </summary>
        new IKeyDepositorVirtualTerminalListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Read-write flag, so it can be both set and queried through the interface.
        /// </summary>
        bool IsFiltered { get; set; }

        void FillControls(KeyDepositorVirtualTerminal[] keyDepositorVirtualTerminals);
        void ShowVirtualControllerColumn();
        void HideVirtualControllerColumn();

        /// <summary>
        /// Unlike the fire protection list view, the terminal id here is nullable.
        /// </summary>
        void TryChangeTerminalState(bool isOnline, int? terminalId);
    }
    public interface IKeyDepositorVirtualTerminalListViewEvents : IListViewEvents
    {
        void OnTestCommand();
        void OnSynchronizeCommand();
        void OnSetClockCommand();
    }

    public interface IKeyDepositorVirtualTerminalListViewLocalizableElements
    {
        /// <summary>
        /// These captions have getters as well as setters, unlike the two button texts below.
        /// </summary>
        string GridColumnVirtualControllerCaption { get; set; }
        string GridColumnTerminalNameCaption { get; set; }
        string GridColumnMacAddressCaption { get; set; }
        string GridColumnUseFixedPositionCaption { get; set; }
        string GridColumnIsOnlineCaption { get; set; }
        string ButtonSynchronizeText { set; }
        string ButtonSetClockCaption { set; }
    }
}
