/*
 * Write-only header and tab texts for the KoneGroupControllerCallType master-details view.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneGroupControllerCallTypeMasterDetailsViewLocalizableElements
	{
		string ListGroupHeaderText { set; }
		string DetailsGroupHeaderText { set; }
		string TabDetailsText { set; }		
    }
}
