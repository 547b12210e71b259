/*
 * Holds the captions for the alarm list grid columns, the alarms tab, the filter label and the
 * security scenario button.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmListViewLocalizableElements
    {
        string GridColumnObjectID { get; set; }
        string GridColumnObjectType { get; set; }
        string GridColumnEventLogEntryID { get; set; }
        string GridColumnEventCode { get; set; }
        string GridColumnEventLevel { get; set; }
        string GridColumnObject { get; set; }
        string GridColumnDevice { get; set; }
        string GridColumnConfirmedDate { get; set; }
        string GridColumnNull { get; set; }
        string GridColumnLoggedOn { get; set; }
        string GridColumnConfirmedByName { get; set; }
        string GridColumnCanceled { get; set; }
        string GridColumnSecurityScenarioStatus { get; set; }

        /// <summary>
        /// The tab text can be read as well as written, while the filter label and button text can
        /// only be assigned.
        /// </summary>
        string TabAlarmsText { get; set; }
        string LabelSelectFilterText { set; }

        string ButtonSecurityScenarioText { set; }
    }
}
