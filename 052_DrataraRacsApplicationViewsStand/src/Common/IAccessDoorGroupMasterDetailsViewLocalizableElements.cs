/*
 * Write-only texts for the door group master-details view: list and details group headers and the
 * details tab.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessDoorGroupMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        
        string DetailsGroupHeaderText { set; }
        
        string TabDetailsText { set; }
    }
}
