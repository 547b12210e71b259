/*
 * Localizable texts for the fire protection inputs monitor: the main group, toolbar buttons,
 * filter label, grid column captions and popup menu items.
 */
namespace Dratara.Racs.Application.Views.StandardView
{

    public interface IFireProtectionSystemInputsMonitorViewLocalizableElements
    {
        /// <summary>
        /// The only readable member, so the search text can be read back.
        /// </summary>
        string SearchText { get; set; }

        string GroupMainText { set; }
        string ButtonCommandsText { set; }
        string ButtonShowAlarmsText { set; }
        string ButtonShowEventLogText { set; }
        string ButtonConfirmAlarmText { set; }
        string ButtonCursorOnLatestChangeText { set; }
        string ButtonReportText { set; }
        string ButtonHelpText { set; }
        string BarFilterLabel { set; }

        string ColumnNameCaption { set; }
        string ColumnStateCaption { set; }
        string ColumnVendorMessageCaption { set; }
        string ColumnPreviewCaption { set; }
        string ColumnAlarmCaption { set; }

        /// <summary>
        /// The popup menu texts repeat several toolbar actions (commands, event log, alarms and
        /// alarm confirmation) and add a CCTV preview item.
        /// </summary>
        string PopupMenuItemCommandsCaption { set; }
        string PopupMenuItemShowEventLogText { set; }
        string PopupMenuItemShowCctvPreviewText { set; }
        string PopupMenuItemConfirmAlarmText { set; }
        string PopupMenuItemShowAlarmsText { set; }
    }
}
