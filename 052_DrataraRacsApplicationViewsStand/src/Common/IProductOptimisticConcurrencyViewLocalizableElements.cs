/*
 * Readable and writable captions for the code and unit price grid columns of the product
 * concurrency view.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IProductOptimisticConcurrencyViewLocalizableElements
	{
		string GridColumnCodeCaption { get; set; }
		string GridColumnUnitPriceCaption { get; set; }
	}
}
