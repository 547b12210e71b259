/*
 * Declares the list view of Integra virtual terminals, filled from an array by FillControls.
 * Beyond the standard list events, it raises a test command and a command to show the terminal
 * zones edit view. ShowVirtualControllerColumn is a separate call from filling the grid.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IIntegraVirtualTerminalListView : IListView, IView, IIntegraVirtualTerminalListViewLocalizableElements
    {
        IIntegraVirtualTerminalListViewEvents EventsHandler
        {
            get;
            set;
        }

        void FillControls(IntegraVirtualTerminal[] integraVirtualTerminals);

        void ShowVirtualControllerColumn();
    }

    public interface IIntegraVirtualTerminalListViewEvents : IListViewEvents
    {
        void OnTestCommand();

        void OnShowTerminalZonesEditViewCommand();
    }

    public interface IIntegraVirtualTerminalListViewLocalizableElements
    {
        /// <summary>
        /// The virtual-controller caption, device-name caption and configure-zones button text also
        /// have getters and can be read back. The address and port captions are set-only.
        /// </summary>
        string GridColumnVirtualControllerCaption { get; set; }
        string GridColumnDeviceNameCaption { get; set; }
        string GridColumnAddressCaption { set; }
        string GridColumnPortCaption { set; }
        string ButtonConfigureZonesText { get; set; }
    }
}
