/*
 * Readable and writable captions for the filter concurrency view's grid columns, from the time
 * range type through to details.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogFilterOptimisticConcurrencyViewLocalizableElements
    {
        /// <summary>
        /// The three time range columns and the details column have no matching Fill method in
        /// IEventLogFilterOptimisticConcurrencyView. The other columns can be read against its
        /// lookup loaders.
        /// </summary>
        string GridColumnTimeRangeTypeCaption { get; set; }
        string GridColumnTimeRangeStartCaption { get; set; }
        string GridColumnTimeRangeEndCaption { get; set; }
        string GridColumnLocationsCaption { get; set; }
        string GridColumnPointsCaption { get; set; }
        string GridColumnDoorsCaption { get; set; }
        string GridColumnSourcesCaption { get; set; }
        string GridColumnNetworksCaption { get; set; }
        string GridColumnControllersCaption { get; set; }
        string GridColumnPersonsCaption { get; set; }
        string GridColumnAssetsCaption { get; set; }
        string GridColumnGroupsCaption { get; set; }
        string GridColumnEventsCaption { get; set; }
        string GridColumnCategoriesCaption { get; set; }
        string GridColumnDetailsCaption { get; set; }
    }
}
