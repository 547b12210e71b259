/*
 * Write-only captions for the product add form's name, code, unit price and description labels and
 * its general group header.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IProductAddViewLocalizableElements
	{
		string LabelName { set; }
		string LabelCode { set; }
		string LabelUnitPrice { set; }
		string LabelDescription { set; }

		string GroupGeneralText { set; }
	}
}
