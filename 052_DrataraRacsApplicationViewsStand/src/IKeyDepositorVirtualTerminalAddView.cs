using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Contract for the screen that adds a key depositor virtual terminal. Its getters return what
    /// the user entered, and the presenter reads them to build the new terminal.
    /// </summary>
    public interface IKeyDepositorVirtualTerminalAddView : IAddView, IKeyDepositorVirtualTerminalEditViewLocalizableElements
    {
        /// <summary>
        /// Sets or gets events handler
        /// </summary>
        new IKeyDepositorVirtualTerminalAddViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Sets default values
        /// </summary>
        /// <param name="keyDepositorVirtualTerminal"></param>
        void SetDefaultValues(KeyDepositorVirtualTerminal keyDepositorVirtualTerminal);
        /// <summary>
        /// Lets the presenter fill the MAC address and description, for example with the values of
        /// a terminal picked by discovery.
        /// </summary>
        void SetMacAddress(String macAddress);
        void SetDescription(String description);
        /// <summary>
        /// Key depositor terminal name
        /// </summary>
        String KeyDepositorVirtualTerminalName { get; }

        /// <summary>
        /// key depositor terminal MAC address
        /// </summary>
        String MacAddress { get; }

        /// <summary>
        /// Description
        /// </summary>
        String Description { get; }
    }

    /// <summary>
    /// Events the add screen raises to its presenter, beyond the shared add events.
    /// </summary>
    public interface IKeyDepositorVirtualTerminalAddViewEvents: IAddViewEvents
    {
        void OnTestCommand();
        /// <summary>
        /// Raised when the user asks to discover key depositors on the network.
        /// </summary>
        void OnDiscoverKeyDepositors();
    }
}
