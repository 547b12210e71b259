using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines hotel rooms monitor view's localizable elements.
    /// </summary>
    public interface IHotelRoomsMonitorViewLocalizableElements
    {
        /// <summary>
        /// Gets and sets search text.
        /// </summary>
        string SearchText { get; set; }
        /// <summary>
        /// Gets and sets caption of the group control located in the center of the view.
        /// </summary>
        string GroupMainText { set; }
        /// <summary>
        /// Gets and sets caption of the command button.
        /// </summary>
        string ButtonRemoteCommandText { set; }
        /// <summary>
        /// Gets and sets caption of the command button.
        /// </summary>
        string ButtonCursorOnLatestChangeText { set; }
        /// <summary>
        /// Gets and sets caption of the command button.
        /// </summary>
        string ButtonReportText { set; }
        /// <summary>
        /// Gets and sets caption of the command button.
        /// </summary>
        string ButtonHelpText { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding column.
        /// </summary>
        string ColumnNameCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding column.
        /// </summary>
        string ColumnDoNotDisturbCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding column.
        /// </summary>
        string ColumnDoNotDisturbChangeTimeCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding column.
        /// </summary>
        string ColumnCallAssistanceCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding column.
        /// </summary>
        string ColumnCallAssistanceChangeTimeCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding column.
        /// </summary>
        string ColumnMakeUpRoomCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding column.
        /// </summary>
        string ColumnMakeUpRoomChangeTimeCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding column.
        /// </summary>
        string ColumnCallServiceCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding column.
        /// </summary>
        string ColumnCallServiceChangeTimeCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding column.
        /// </summary>
        string ColumnCheckedInCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding column.
        /// </summary>
        string ColumnCheckedInChangeTimeCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding column.
        /// </summary>
        string ColumnCafeteriaCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding column.
        /// </summary>
        string ColumnCafeteriaChangeTimeCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding column.
        /// </summary>
        string ColumnLuggageCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding column.
        /// </summary>
        string ColumnLuggageChangeTimeCaption { set; }
    }
}
