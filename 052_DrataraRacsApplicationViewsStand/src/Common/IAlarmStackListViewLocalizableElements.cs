namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines behavior of a view that offers localizable elements.
    /// </summary>
    public interface IAlarmStackListViewLocalizableElements
    {
        /// <summary>
        /// Gets and sets caption of the corresponding grid column.
        /// </summary>
        string GridColumnSeverityCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding grid column.
        /// </summary>
        string GridColumnEventNameCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding grid column.
        /// </summary>
        string GridColumnLoggedOnCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding grid column.
        /// </summary>
        string GridColumnSourceDeviceNameCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding grid column.
        /// </summary>
        string GridColumnSourceObjectNameCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding grid column.
        /// </summary>
        string GridColumnEventLogEntryIDCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding grid column.
        /// </summary>
        string GridColumnConfirmedCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding grid column.
        /// </summary>
        string GridColumnConfirmedByCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding grid column.
        /// </summary>
        string GridColumnConfirmedDateCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding grid column.
        /// </summary>
        string GridColumnCanceledCaption { set; }
        /// <summary>
        /// Gets and sets button's text.
        /// </summary>
        string ButtonConfirmText { set; }
        /// <summary>
        /// Gets and sets button's text.
        /// </summary>
        string ButtonConfirmAllText { set; }
        /// <summary>
        /// Gets and sets button's text.
        /// </summary>
        string ButtonGoToMapText { set; }
        /// <summary>
        /// Gets and sets button's text.
        /// </summary>
        string ButtonClearConfirmedText { set; }
    }
}
