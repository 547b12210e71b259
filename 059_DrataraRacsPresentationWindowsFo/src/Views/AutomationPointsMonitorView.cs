// The plainest working form of the automation points monitor, which no designer file holds.
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The automation points and their switching states.
    /// </summary>
    public class AutomationPointsMonitorView : ObjectStatesMonitorView<AutomationPoint, AutomationPointObjectState>, IAutomationPointsMonitorView
    {
        public AutomationPointsMonitorView()
        {
            // Sets the WinForms Name property, which identifies this control among its parent's
            // controls.
            Name = "AutomationPointsMonitorView";
        }

        public new IAutomationPointsMonitorViewEvents EventsHandler
        {
            // This getter casts directly instead of using as, so a stored handler of another type
            // throws InvalidCastException when read rather than coming back as null.
            get { return (IAutomationPointsMonitorViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// IdOf and StateValueOf answer the generic base with the state's AutomationPointID and its
        /// SwitchingState.
        /// </summary>
        protected override int IdOf(AutomationPointObjectState state) => state.AutomationPointID;

        protected override object StateValueOf(AutomationPointObjectState state) => state.SwitchingState;

        /// <summary>
        /// Each Raise override forwards through ?., so nothing happens while no events handler is
        /// set.
        /// </summary>
        protected override void RaiseSelectedRowChanged() => EventsHandler?.OnSelectedRowChanged();

        protected override void RaiseExecuteRemoteCommand() => EventsHandler?.OnExecuteRemoteCommand();

        protected override void RaiseShowReportCommand() => EventsHandler?.OnShowReportCommand();

        /// <summary>
        /// This and the members below only rename the base's generic members for the automation
        /// point interface. They add no logic of their own.
        /// </summary>
        public int SelectedAutomationPointID => SelectedId;

        /// <summary>
        /// The switching state caption becomes the caption of the base's state column.
        /// </summary>
        public string ColumnSwitchingStateCaption { set { ColumnStateCaption = value; } }

        public void FillSwitchingStatesItems(IList<ListItem> switchingStatesItems) => FillStatesItems(switchingStatesItems);

        public void FillAutomationPointStates(IList<AutomationPointObjectState> automationPointStates) => FillStates(automationPointStates);

        public void AddNewAutomationPointStates(IList<AutomationPointObjectState> automationPointStates) => AddStates(automationPointStates);

        public void UpdateAutomationPointStatesOnView(IList<AutomationPointObjectState> updatedAutomationPointStates) => UpdateStates(updatedAutomationPointStates);

        /// <summary>
        /// Takes a list of automation point IDs, the same value IdOf returns, and passes it to
        /// RemoveStates.
        /// </summary>
        public void RemoveStatesByAutomationPointsIds(IList<int> deletedAutomationPointsIds) => RemoveStates(deletedAutomationPointsIds);

        public void MoveCursorForAutomationPointId(int id) => MoveCursor(id);
    }
}
