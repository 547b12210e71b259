/*
 * Write-only header and tab texts for the KoneAccessRights master-details view.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneAccessRightsMasterDetailsViewLocalizableElements
	{
		string ListGroupHeaderText { set; }
		string DetailsGroupHeaderText { set; }
		string TabDetailsText { set; }		
    }
}
