/*
 * Carries the localized texts of the door monitor: captions for its group, buttons, filter bar and
 * grid columns. Every member is set-only except SearchText, which can also be read back.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IDoorsMonitorViewLocalizableElements
    {
        string SearchText { get; set; }

        string GroupMainText
        {
            set;
        }

        string ButtonRemoteCommandText
        {
            set;
        }

        string ButtonShowAlarmsText
        {
            set;
        }

        string ButtonConfirmAlarmText
        {
            set;
        }

        string ButtonCursorOnLatestChangeText
        {
            set;
        }

        string ButtonReportText
        {
            set;
        }

        string ButtonHelpText
        {
            set;
        }

        string BarFilterLabel
        {
            set;
        }

        string ButtonShowLogText
        {
            set;
        }

        /// <summary>
        /// Grid column headers for the door name, open state, lock mode, preview and alarm columns.
        /// </summary>
        string ColumnNameCaption
        {
            set;
        }

        string ColumnOpenStateCaption
        {
            set;
        }

        string ColumnLockModeCaption
        {
            set;
        }

        string ColumnPreviewCaption
        {
            set;
        }

        string ColumnAlarmCaption
        {
            set;
        }
    }
}
