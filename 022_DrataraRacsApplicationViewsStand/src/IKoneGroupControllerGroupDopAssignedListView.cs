/*
 * Contract for the grid listing Dop entries already assigned to a group controller group; the
 * caller fills it from an array and assigns the column captions.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneGroupControllerGroupDopAssignedListView : IAssignedListView, IAssignedListViewLocalizableElements
	{
		IKoneGroupControllerGroupDopAssignedListViewEvents EventsHandler { get; set; }
		void FillControls(KoneGroupControllerDop[] dops);

        /// <summary>
        /// The same caption set as the Dop assign view, plus an access point column.
        /// </summary>
        string GridColumnAccessPointCaption { get; set; }
		string GridColumnDopIdCaption { get; set; }
		string GridColumnDopFloorIdCaption { get; set; }
		string GridColumnDopNameCaption { get; set; }
		string GridColumnOperationTimeoutCaption { get; set; }
		string GridColumnAuditRecordCaption { get; set; }
		string GridColumnVirtualControllerCaption { get; set; }
	}
}
