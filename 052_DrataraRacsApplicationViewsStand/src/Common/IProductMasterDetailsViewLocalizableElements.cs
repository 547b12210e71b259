/*
 * Write-only list, details and tab header captions for the product master-details screen.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IProductMasterDetailsViewLocalizableElements
	{
		string ListGroupHeaderText { set; }
		string DetailsGroupHeaderText { set; }
		string TabDetailsText { set; }
	}
}
