/*
 * Contract for picking floors to assign to a group controller group; the caller fills the grid
 * from a Floor array and sets the one extra column caption.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneGroupControllerGroupFloorAssignView : IAssignView, IAssignViewLocalizableElements
	{
		IKoneGroupControllerGroupFloorAssignViewEvents EventsHandler {get;set;}
		void FillControls(Floor[] Floors);
        string GridColumnFloorNumberCaption { get; set; }
	}
}
