/*
 * Holds the localized texts for the hotel room monitor: the group caption, button captions and
 * grid column headers. Only SearchText can be read back; every other member is set-only.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IHotelRoomsMonitorViewLocalizableElements
    {
        string SearchText { get; set; }
        string GroupMainText
        {
            set;
        }

        /// <summary>
        /// Captions for the remote command, cursor on latest change, report and help buttons.
        /// </summary>
        string ButtonRemoteCommandText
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

        string ColumnNameCaption
        {
            set;
        }

        /// <summary>
        /// Each room flag has two columns, one for its state and one for its change time. The flags
        /// are do not disturb, call assistance, make up room, call service, checked in, cafeteria
        /// and luggage.
        /// </summary>
        string ColumnDoNotDisturbCaption
        {
            set;
        }

        string ColumnDoNotDisturbChangeTimeCaption
        {
            set;
        }

        string ColumnCallAssistanceCaption
        {
            set;
        }

        string ColumnCallAssistanceChangeTimeCaption
        {
            set;
        }

        string ColumnMakeUpRoomCaption
        {
            set;
        }

        string ColumnMakeUpRoomChangeTimeCaption
        {
            set;
        }

        string ColumnCallServiceCaption
        {
            set;
        }

        string ColumnCallServiceChangeTimeCaption
        {
            set;
        }

        string ColumnCheckedInCaption
        {
            set;
        }

        string ColumnCheckedInChangeTimeCaption
        {
            set;
        }

        string ColumnCafeteriaCaption
        {
            set;
        }

        string ColumnCafeteriaChangeTimeCaption
        {
            set;
        }

        string ColumnLuggageCaption
        {
            set;
        }

        string ColumnLuggageChangeTimeCaption
        {
            set;
        }
    }
}
