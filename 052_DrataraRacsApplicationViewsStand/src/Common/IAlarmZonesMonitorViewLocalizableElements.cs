using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines alarm zone monitors view's localizable elements.
    /// </summary>
    public interface IAlarmZonesMonitorViewLocalizableElements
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
        /// Gets and sets the bar filter label.
        /// </summary>
        string BarFilterLabel { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding column.
        /// </summary>
        string ColumnNameCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding column.
        /// </summary>
        string ColumnArmingStateCaption { set; }
    }
}
