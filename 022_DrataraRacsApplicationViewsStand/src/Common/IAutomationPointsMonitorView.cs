/*
 * Declares what a monitor screen of automation point states must provide. The caller loads the
 * full set with FillAutomationPointStates. After that it applies changes in steps:
 * AddNewAutomationPointStates for new states, UpdateAutomationPointStatesOnView for changed ones,
 * and RemoveStatesByAutomationPointsIds for deleted points, which takes only their ids. Switching
 * state choices, validation errors, an event log filter and a report are handled by the remaining
 * members, and EventsHandler receives the user's commands.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAutomationPointsMonitorViewLocalizableElements
    {
        /// <summary>
        /// SearchText is the only member here with a getter, so the typed search can be read back;
        /// the captions and button texts are write-only.
        /// </summary>
        string SearchText { get; set; }
        string GroupMainText { set; }
        string ButtonRemoteCommandText { set; }
        string ButtonCursorOnLatestChangeText { set; }
        string ButtonHelpText { set; }
        string ButtonReportText { set; }
        string BarFilterLabel { set; }

        string ColumnNameCaption { set; }
        string ColumnSwitchingStateCaption { set; }
    }

    public interface IAutomationPointsMonitorView : IView, IAutomationPointsMonitorViewLocalizableElements
    {
        IAutomationPointsMonitorViewEvents EventsHandler { get; set; }

        void ShowValidatingErrors(ValidationResult validationResult);
        void ClearValidatingErrors();

        void FillAutomationPointStates(IList<AutomationPointObjectState> automationPointStates);
        void FillSwitchingStatesItems(IList<ListItem> switchingStatesItems);
        void AddNewAutomationPointStates(IList<AutomationPointObjectState> automationPointStates);
        void UpdateAutomationPointStatesOnView(IList<AutomationPointObjectState> updatedAutomationPointStates);
        void RemoveStatesByAutomationPointsIds(IList<int> deletedAutomationPointsIds);

        /// <summary>
        /// The caller moves the cursor to a point by its id and reads the selected point's id
        /// through a read-only property. CursorOnLatestChange can be read as well as set.
        /// </summary>
        void MoveCursorForAutomationPointId(int id);

        int SelectedAutomationPointID { get; }

        bool CursorOnLatestChange { get; set; }

        /// <summary>
        /// DataSource is write-only and takes AutomationPoint entities. The filter members can be
        /// read as well as set, so the chosen EventLogFilter and the selected item ids can be
        /// restored and read back.
        /// </summary>
        List<AutomationPoint> DataSource { set; }
        IList<EventLogFilter> FilterControlDataSource { get; set; }
        List<int> SelectedFilterItems { get; set; }
        string SelectFilterText { set; }
        EventLogFilter SelectedFilter { get; set; }

        void FilterData();
        void InitSelectFilterItems();
        void RefreshFilter();
        void ShowReport(string header, string footer, string reportCreatedBy, string reportDateText);
    }
}
