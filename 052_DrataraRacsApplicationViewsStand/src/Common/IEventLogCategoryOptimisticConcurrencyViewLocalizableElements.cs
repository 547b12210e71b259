/*
 * Readable and writable caption for the colour column of the category concurrency-conflict grid.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogCategoryOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnColorCaption { get; set; }
    }
}
