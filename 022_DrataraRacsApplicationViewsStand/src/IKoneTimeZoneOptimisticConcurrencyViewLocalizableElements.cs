/*
 * Read-write caption strings for a name column and a description column of a grid.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneTimeZoneOptimisticConcurrencyViewLocalizableElements
	{
		string GridColumnNameCaption { get; set; }
		string GridColumnDescriptionCaption { get; set; }
	}
}
