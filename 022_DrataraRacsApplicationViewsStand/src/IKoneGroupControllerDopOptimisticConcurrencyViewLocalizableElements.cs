/*
 * Read/write name and description captions for a KoneGroupControllerDop concurrency grid.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneGroupControllerDopOptimisticConcurrencyViewLocalizableElements
	{
		string GridColumnNameCaption { get; set; }
		string GridColumnDescriptionCaption { get; set; }
	}
}
