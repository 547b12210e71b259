using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines behavior of the automation points monitors screen view.
    /// </summary>
    public interface IAutomationPointsMonitorView :
        IView,
        ICommandSource,
        IAutomationPointsMonitorViewLocalizableElements
    {
        //----- Props
        /// <summary>
        /// View's event handler.
        /// </summary>
        new IAutomationPointsMonitorViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Gets the currently selected automation point Id.
        /// </summary>
        int SelectedAutomationPointID { get; }
        /// <summary>
        /// Gets whether cursor is on latest changes.
        /// </summary>
        bool CursorOnLatestChange { get; set; }
        /// <summary>
        /// Sets list of <see cref="AutomationPoint"/> entities.
        /// </summary>
        List<AutomationPoint> DataSource { set; }
        /// <summary>
        /// Represents event types selected in the filter control.
        /// </summary>
        IList<EventLogFilter> FilterControlDataSource { get; set; }
        /// <summary>
        /// Gets or sets the selected items in the filter control.
        /// </summary>
        List<int> SelectedFilterItems { get; set; }
        /// <summary>
        /// Sets caption of the dropdown control (located in the right-top corner of the panel)
        /// </summary>
        string SelectFilterText { set; }

        //----- Methods
        /// <summary>
        /// Shows view's data grid validation errors.
        /// </summary>
        /// <param name="validationResult">Validation result instance.</param>
        void ShowValidatingErrors(ValidationResult validationResult);
        /// <summary>
        /// Clears view's data grid validation errors.
        /// </summary>
        void ClearValidatingErrors();
        /// <summary>
        /// Fills with automation point states the view's corresponding control.
        /// </summary>
        /// <param name="automationPointStates">List of automation point states objects states.</param>
        void FillAutomationPointStates(IList<AutomationPointObjectState> automationPointStates);
        /// <summary>
        /// Fills with switching state types the view's corresponding control.
        /// </summary>
        /// <param name="switchingStatesItems">List of switching state types.</param>
        void FillSwitchingStatesItems(IList<ListItem> switchingStatesItems);
        /// <summary>
        /// Adds new automation point states to the view's corresponding control.
        /// </summary>
        /// <param name="automationPointStates">List of automation points states.</param>
        void AddNewAutomationPointStates(IList<AutomationPointObjectState> automationPointStates);
        /// <summary>
        /// Updates existing automation point states on the view.
        /// </summary>
        /// <param name="updatedAutomationPointStates">List of updated state objects
        /// cached on the server-side.</param>
        void UpdateAutomationPointStatesOnView(IList<AutomationPointObjectState> updatedAutomationPointStates);
        /// <summary>
        /// Removes all states for specified automation points.
        /// </summary>
        /// <param name="deletedAutomationPointsIds">List of deleted automation point ID's.</param>
        void RemoveStatesByAutomationPointsIds(IList<int> deletedAutomationPointsIds);
        /// <summary>
        /// Moves cursor to automation point with specified ID.
        /// </summary>
        /// <param name="id">Automation point ID.</param>
        void MoveCursorForAutomationPointId(int id);
        /// <summary>
        /// Initializes items of the filter control.
        /// </summary>
        void InitSelectFilterItems();
        /// <summary>
        /// Show report view.
        /// </summary>
        void ShowReport(string header,
            string footer,
            string reportCreatedBy,
            string reportDateText);
    }
}
