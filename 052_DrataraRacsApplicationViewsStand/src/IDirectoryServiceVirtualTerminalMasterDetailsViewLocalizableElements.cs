/*
 * Setter-only captions for the master-details form: its list and details group headers and its
 * details and containers tabs.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDirectoryServiceVirtualTerminalMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        
        string DetailsGroupHeaderText { set; }
        
        string TabDetailsText { set; }
        
        string TabContainersText { set; }
    }
}
