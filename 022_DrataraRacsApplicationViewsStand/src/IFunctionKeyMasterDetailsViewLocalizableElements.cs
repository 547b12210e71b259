/*
 * Write-only header texts for the list and details groups and for the details and assigned
 * functions tabs.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IFunctionKeyMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; } 
        string DetailsGroupHeaderText { set; } 
        string TabDetailsText { set; } 
        string TabAssignedFunctionsText { set; }
    }
}
