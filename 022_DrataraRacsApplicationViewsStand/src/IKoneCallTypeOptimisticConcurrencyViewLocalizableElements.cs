/*
 * Read/write name and description column captions for a KoneCallType optimistic-concurrency grid.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneCallTypeOptimisticConcurrencyViewLocalizableElements
	{
		string GridColumnNameCaption { get; set; }
		string GridColumnDescriptionCaption { get; set; }
	}
}
