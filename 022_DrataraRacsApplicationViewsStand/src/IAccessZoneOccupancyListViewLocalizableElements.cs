/*
 * Holds the write-only captions for the occupancy grid's zone name, counter, correction and
 * available columns, and for the report, refresh and close buttons.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessZoneOccupancyListViewLocalizableElements
    {
        string GridColumnAccessZoneNameCaption { set; }
        string GridColumnOccupancyCounterCaption { set; }
        string GridColumnCorrectionValueCaption { set; }
        string GridColumnAvailableValueCaption { set; }

        string ButtonReportText { set; }
        string ButtonRefreshText { set; }
        string ButtonCloseText { set; }
    }
}
