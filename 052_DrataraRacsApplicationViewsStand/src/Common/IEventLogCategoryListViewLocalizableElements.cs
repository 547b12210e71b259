/*
 * Readable and writable caption for the colour column of the category list grid.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogCategoryListViewLocalizableElements
    {
        string GridColumnColorCaption { get; set; }
    }
}
