/*
 * Holds one readable and writable caption, for the filter grid's logged-on column.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogFilterListViewLocalizableElements
    {
        string GridColumnLoggedOnCaption { get; set; }
    }
}
