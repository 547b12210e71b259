/*
 * Read-write captions for the name and description grid columns.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneTurnstileDisplayOptimisticConcurrencyViewLocalizableElements
	{
		string GridColumnNameCaption { get; set; }
		string GridColumnDescriptionCaption { get; set; }
	}
}
