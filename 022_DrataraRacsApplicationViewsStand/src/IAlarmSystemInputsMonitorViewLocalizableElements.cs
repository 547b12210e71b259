/*
 * Holds the texts for the input monitor: the search text, group header, toolbar button labels,
 * filter bar label, grid column captions, and popup menu items for commands, event log, CCTV
 * preview, confirming alarms and showing alarms.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmSystemInputsMonitorViewLocalizableElements
    {
        /// <summary>
        /// SearchText is the only member here that can be read back as well as set.
        /// </summary>
        string SearchText { get; set; }
        string GroupMainText { set; }
        string ButtonCommandsText { set; }
        string ButtonShowAlarmsText{ set; }
        string ButtonShowEventLogText{ set; }
        string ButtonConfirmAlarmText{ set; }
        string ButtonCursorOnLatestChangeText{ set; }
        string ButtonReportText{ set; }
        string ButtonHelpText { set; }
        string BarFilterLabel { set; }

        string ColumnNameCaption { set; }
        string ColumnStateCaption { set; }
        string ColumnPreviewCaption { set; }
        string ColumnAlarmCaption { set; }
        string PopupMenuItemCommandsCaption { set; }
        string PopupMenuItemShowEventLogText { set; }
        string PopupMenuItemShowCctvPreviewText { set; }

        string PopupMenuItemConfirmAlarmText { set; }
        string PopupMenuItemShowAlarmsText { set; }
    }
}
