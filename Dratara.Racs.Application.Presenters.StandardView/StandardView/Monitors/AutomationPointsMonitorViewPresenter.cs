/*
 * Drives the automation point monitor by filling in the hooks of the generic object-states monitor
 * base for automation points and their switching states. Points are read in full from the
 * automation point proxy service and keyed by their ID. A point with no known state is given an
 * Unknown switching state. Each remaining hook is passed straight on to the matching call of the
 * monitor view: filling it, adding or removing states, moving the cursor, reading the selection
 * and showing the report.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The automation points and their switching states.
    /// </summary>
    [ViewPresenter]
    public class AutomationPointsMonitorViewPresenter : ObjectStatesMonitorViewPresenter<IAutomationPointsMonitorView, AutomationPoint, AutomationPointObjectState>,
        IAutomationPointsMonitorViewPresenter, IAutomationPointsMonitorViewEvents
    {
        public AutomationPointsMonitorViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AutomationPoint;

        protected override IList<AutomationPoint> ReadEntities() => Services.Data<IAutomationPointProxyService>().GetAll();

        protected override int IdOf(AutomationPoint entity) => entity.ID;

        /// <summary>
        /// Builds a new state object on each call, carrying only the id and Unknown; for example,
        /// UnknownState(7) gives point 7 with an Unknown switching state.
        /// </summary>
        protected override AutomationPointObjectState UnknownState(int id) => new AutomationPointObjectState { AutomationPointID = id, SwitchingState = AutomationPointSwitchingState.Unknown };

        protected override void FillView(List<AutomationPoint> entities, IList<EventLogFilter> filters, IList<AutomationPointObjectState> states)
        {
            // Both data sources are set before InitSelectFilterItems, so that call runs with this
            // load's points and filters.
            MonitorView.DataSource = entities;
            MonitorView.FilterControlDataSource = filters;
            MonitorView.InitSelectFilterItems();
            // The switching-state choices come from the AutomationPointSwitchingState enumeration
            // through the base's StateItems.
            MonitorView.FillSwitchingStatesItems(StateItems<AutomationPointSwitchingState>());
            MonitorView.FillAutomationPointStates(states);
        }

        protected override void FillObjects(List<AutomationPoint> entities, IList<int> addedIds)
        {
            MonitorView.DataSource = entities;
            // Keeps the current selection and appends the newly added ids, so new points start out
            // selected. A null selection counts as empty. Selection {1, 2} with added {5} becomes
            // {1, 2, 5}. Concat keeps duplicates.
            MonitorView.SelectedFilterItems = (MonitorView.SelectedFilterItems ?? new List<int>()).Concat(addedIds).ToList();
        }

        protected override void AddStates(IList<AutomationPointObjectState> states) => MonitorView.AddNewAutomationPointStates(states);

        protected override void RemoveStates(IList<int> ids) => MonitorView.RemoveStatesByAutomationPointsIds(ids);

        /// <summary>
        /// Read from the view on each use, not cached.
        /// </summary>
        protected override bool CursorOnLatestChange => MonitorView.CursorOnLatestChange;

        protected override void MoveCursor(int id) => MonitorView.MoveCursorForAutomationPointId(id);

        protected override int SelectedId => MonitorView.SelectedAutomationPointID;

        protected override void ShowReport(string header, string footer, string createdBy, string dateText) => MonitorView.ShowReport(header, footer, createdBy, dateText);
    }
}
