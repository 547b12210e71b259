/*
 * Defines the list view for port virtual terminals. FillControls receives the terminals as an
 * array, and the virtual controller column can be shown or hidden on its own. The events add
 * OnTestCommand. The optimistic concurrency view inherits the three captions below, so both grids
 * use the same column captions.
 */
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.Controls;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Core;
using Dratara.Racs.Domain.MainModule.Core.Constants;
using Dratara.Racs.Domain.MainModule.Core.Messages;
using Dratara.Racs.Application.Commands;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IPortVirtualTerminalListView : IListView, IPortVirtualTerminalListViewLocalizableElements
	{
		new IPortVirtualTerminalListViewEvents EventsHandler { get; set; }
		void FillControls(PortVirtualTerminal[] portVirtualTerminals);
        void ShowVirtualControllerColumn();
        void HideVirtualControllerColumn();
	}

    public interface IPortVirtualTerminalListViewEvents : IListViewEvents
    {
        void OnTestCommand();
    }

    /// <summary>
    /// All three captions have getters and setters.
    /// </summary>
    public interface IPortVirtualTerminalListViewLocalizableElements
    {
        string GridColumnVirtualControllerCaption { get; set; }
        string GridColumnDeviceNameCaption { get; set; }
        string GridColumnPortTerminalCaption { get; set; }
    }
}
