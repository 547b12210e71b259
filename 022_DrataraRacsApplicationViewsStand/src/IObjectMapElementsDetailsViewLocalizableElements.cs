/*
 * One set-only caption, for the preview group of the object map details.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IObjectMapElementsDetailsViewLocalizableElements 
    {
        string GroupPreviewText { set; }
    }
}
