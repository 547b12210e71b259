/*
 * Write-only header and tab texts for the KoneGroupControllerDop master-details view.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneGroupControllerDopMasterDetailsViewLocalizableElements
	{
		string ListGroupHeaderText { set; }
		string DetailsGroupHeaderText { set; }
		string TabDetailsText { set; }		
    }
}
