/*
 * Holds the captions for the alarm stack grid columns, from severity and event name through to
 * confirmation and cancel state. It also holds the write-only labels for the confirm, confirm all,
 * security scenario, go to map and clear confirmed buttons.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmStackListViewLocalizableElements
    {
        string GridColumnSeverityCaption { get; set; }
        string GridColumnEventNameCaption { get; set; }
        /// <summary>
        /// This column is the one the stack view can reveal through SetColumnVendorMessageVisible.
        /// </summary>
        string GridColumnVendorMessageCaption { get; set; }
        string GridColumnLoggedOnCaption { get; set; }
        string GridColumnSourceDeviceNameCaption { get; set; }
        string GridColumnSourceObjectNameCaption { get; set; }
        string GridColumnEventLogEntryIDCaption { get; set; }
        string GridColumnConfirmedCaption { get; set; }
        string GridColumnConfirmedByCaption { get; set; }
        string GridColumnConfirmedDateCaption { get; set; }
        string GridColumnCanceledCaption { get; set; }

        string ButtonConfirmText { set; }
        string ButtonConfirmAllText { set; }
        string ButtonSecurityScenarioText { set; }
        string ButtonGoToMapText { set; }
        string ButtonClearConfirmedText { set; }
    }
}
