/*
 * Contract for picking Dop entries to assign to a group controller group: the caller fills the
 * grid from an array and sets one caption per column.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneGroupControllerGroupDopAssignView : IAssignView, IAssignViewLocalizableElements
	{
		IKoneGroupControllerGroupDopAssignViewEvents EventsHandler {get;set;}
		void FillControls(KoneGroupControllerDop[] dops);

		/// <summary>
		/// These captions have both a getter and a setter, unlike the set-only captions of the
		/// details interfaces.
		/// </summary>
		string GridColumnDopIdCaption { get; set; }
		string GridColumnDopFloorIdCaption { get; set; }
		string GridColumnDopNameCaption { get; set; }
		string GridColumnOperationTimeoutCaption { get; set; }
		string GridColumnAuditRecordCaption { get; set; }
		string GridColumnVirtualControllerCaption { get; set; }
	}
}
