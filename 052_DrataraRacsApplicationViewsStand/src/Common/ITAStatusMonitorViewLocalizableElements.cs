/*
 * Localized texts for the status monitor screen's groups, buttons, zone combo, tree columns and
 * report. The captions are set-only: the presenter pushes them in and cannot read them back.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ITAStatusMonitorViewLocalizableElements
    {
        string GroupWhereText { set; }
        string GroupWhenText { set; }
        string GroupWhoText { set; }
        string GroupFilterSettingsText { set; }
        string GroupStatusesText { set; }
        string ButtonLoadText { set; }
        string ButtonReportText { set; }
        string ButtonExpandAllText { set; }
        string ButtonCollapseAllText { set; }
        string LabelBackwardMonitoringTime { set; }
        string LabelAttendanceZones { set; }
        string ComboBoxAttendanceZoneNullText { set; }
        string TreeColumnDateCaption { set; }
        string TreeColumnUserCaption { set; }
        string TreeColumnTAStatusCaption { set; }
        string TreeColumnPlaceOfLoggingCaption { set; }
        string ButtonSelectColumnsText { set; }
        string ButtonRestoreColumnsText { set; }
        string ButtonSaveLayoutText { set; }

        /// <summary>
        /// From here on the texts can be read as well as written, so the report and search strings
        /// can be fetched from the view after they are set.
        /// </summary>
        string TAStatusReportPrintText { get; set; }
        string TAStatusReportHeaderText { get; set; }
        string TAStatusReportFromText { get; set; }
        string TAStatusReportToText { get; set; }
        string TAStatusReportAreaText { get; set; }
        string SearchText { get; set; }

    }
}
