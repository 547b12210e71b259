/*
 * Write-only header and tab texts for the KoneCallType master-details view.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneCallTypeMasterDetailsViewLocalizableElements
	{
		string ListGroupHeaderText { set; }
		string DetailsGroupHeaderText { set; }
		string TabDetailsText { set; }		
    }
}
