/*
 * Holds one readable and writable caption, for the event code column.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IImageLinkEventAssignViewLocalizableElements
    {
        string GridColumnCodeCaption { get; set; }
    }
}
