/*
 * Contract for the grid of floors already assigned to a group controller group, filled from a
 * Floor array, with one column caption beyond the shared assigned-list captions.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneGroupControllerGroupFloorAssignedListView : IAssignedListView, IAssignedListViewLocalizableElements
	{
		IKoneGroupControllerGroupFloorAssignedListViewEvents EventsHandler { get; set; }
		void FillControls(Floor[] Floors);
        string GridColumnFloorNumberCaption { get; set; }

    }
}
