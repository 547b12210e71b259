/*
 * A single readable and writable caption for the event code column.
 */
namespace Dratara.Racs.Application.Views.StandardView
{    
    public interface IImageLinkEventAssignedListViewLocalizableElements
    {
        string GridColumnCodeCaption { get; set; }        
    }
}
