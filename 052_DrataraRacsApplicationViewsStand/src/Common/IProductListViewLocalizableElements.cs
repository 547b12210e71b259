/*
 * Readable and writable captions for the product grid's code and unit price columns.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IProductListViewLocalizableElements
	{
		string GridColumnCodeCaption { get; set; }
		string GridColumnUnitPriceCaption { get; set; }
	}
}
