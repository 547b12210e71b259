/*
 * Read/write grid captions for the KoneGroupControllerDop list, which its optimistic-concurrency
 * view also inherits. The virtual-controller caption goes with the column the list can show or
 * hide.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneGroupControllerDopListViewLocalizableElements
	{
		string GridColumnDopIdCaption { get; set; }
		string GridColumnDopFloorIdCaption { get; set; }
		string GridColumnDopNameCaption { get; set; }
		string GridColumnOperationTimeoutCaption { get; set; }
		string GridColumnAuditRecordCaption { get; set; }
        string GridColumnVirtualControllerCaption { get; set; }
		string GridColumnAccessPointCaption { get; set; }
        string GridColumnEnableDefaultAccessMaskCaption { get; set; }

    }
}
