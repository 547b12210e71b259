/*
 * Read/write name and description captions for a KoneGroupControllerCallType concurrency grid.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneGroupControllerCallTypeOptimisticConcurrencyViewLocalizableElements
	{
		string GridColumnNameCaption { get; set; }
		string GridColumnDescriptionCaption { get; set; }

	}
}
