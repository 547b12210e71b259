/*
 * Defines the list view for port profiles. FillControls receives the profiles as an array, and the
 * virtual controller column can be shown or hidden separately from filling the grid. The events
 * add OnTestCommand. The caption interface is also inherited by the optimistic concurrency view,
 * so both grids share the same column captions.
 */
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.Controls;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common.Controls.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Core.Constants;
using Dratara.Racs.Domain.MainModule.Core.Messages;
using Dratara.Racs.Application.Commands;
using static Dratara.Racs.Domain.MainModule.Core.Constants.VirtualTerminalPortCapabilities;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IPortProfileListView : IListView, IPortProfileListViewLocalizableElements
	{
		new IPortProfileListViewEvents EventsHandler { get; set; }
		void FillControls(PortProfile[] portProfiles);
        void ShowVirtualControllerColumn();
        void HideVirtualControllerColumn();
    }

    public interface IPortProfileListViewEvents : IListViewEvents
    {
        void OnTestCommand();
    }

    /// <summary>
    /// Both captions are readable as well as writable.
    /// </summary>
    public interface IPortProfileListViewLocalizableElements
    {
        string GridColumnPortNameCaption { get; set; }
        string GridColumnVirtualControllerCaption { get; set; }
    }
}
