/*
 * Contract for the grid of turnstile displays already assigned to a group, filled from an array;
 * it declares five column captions, one fewer than the assign view, which also has an audit record
 * column.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKoneGroupTurnstileDisplayAssignedListView : IAssignedListView, IAssignedListViewLocalizableElements
    {
        IKoneGroupTurnstileDisplayAssignedListViewEvents EventsHandler { get; set; }
        void FillControls(KoneTurnstileDisplay[] turnstileDisplays);
        string GridColumnAccessPointCaption { get; set; }
        string GridColumnTerminalIdCaption { get; set; }
        string GridColumnSourceFloorCaption { get; set; }
        string GridColumnSourceSideCaption { get; set; }
		string GridColumnVirtualControllerCaption { get; set; }
	}
}
