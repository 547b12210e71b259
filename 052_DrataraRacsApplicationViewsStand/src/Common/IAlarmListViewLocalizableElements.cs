namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines behavior of a view that offers localizable elements.
    /// </summary>
    public interface IAlarmListViewLocalizableElements
    {
        /// <summary>
        /// Gets and sets caption of the corresponding grid column.
        /// </summary>
        string GridColumnLevelCaption { get; set; }
        /// <summary>
        /// Gets and sets caption of the corresponding grid column.
        /// </summary>
        string GridColumnEventNameCaption { get; set; }
        /// <summary>
        /// Gets and sets caption of the corresponding grid column.
        /// </summary>
        string GridColumnLoggedOnCaption { get; set; }
        /// <summary>
        /// Gets and sets caption of the corresponding grid column.
        /// </summary>
        string GridColumnSourceObjectNameCaption { get; set; }
        /// <summary>
        /// Gets and sets caption of the corresponding grid column.
        /// </summary>
        string GridColumnConfirmedCaption { get; set; }
        /// <summary>
        /// Gets and sets caption of the corresponding grid column.
        /// </summary>
        string GridColumnConfirmedByCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding grid column.
        /// </summary>
        string GridColumnConfirmedDateCaption { get; set; }
        /// <summary>
        /// Gets and sets caption of the corresponding grid column.
        /// </summary>
        string GridColumnCanceledCaption { get; set; }
        /// <summary>
        /// Gets and sets caption of the corresponding grid column.
        /// </summary>
        string GridColumnEventLogEntryIDCaption { get; set; }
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
        string ButtonCancelAlarmText { set; }
        /// <summary>
        /// Gets and sets button's text.
        /// </summary>
        string ButtonHelpText { set; }
        /// <summary>
        /// Gets and sets caption of view's search control.
        /// </summary>
        string SearchText { get; set; }
    }
}
