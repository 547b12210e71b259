/*
 * Write-only captions for the product details name, code, unit price and description labels and
 * its group header.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IProductDetailsViewLocalizableElements
	{
		string LabelName { set; }
		string LabelCode { set; }
		string LabelUnitPrice { set; }
		string LabelDescription { set; }

		string GroupGeneralText { set; }
	}
}
