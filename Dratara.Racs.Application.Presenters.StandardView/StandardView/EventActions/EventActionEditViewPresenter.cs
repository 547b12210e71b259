/*
 * Loads one event action by ID, shows it in the edit dialog and writes the changes back through
 * the event log service. FillControls first fills the choice lists, then puts the entity's own
 * values, parameters and validity time into the view. ReadControls later copies the dialog back
 * onto the same entity with EventActionInfos.Read. UpdateEntity then sends the original and
 * modified copies to the service. Choosing another action empties the parameters editor.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Data;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits an event action: its action and parameters, filter, validity time, and the communication server or
    /// operators that run it.
    /// </summary>
    [ViewPresenter]
    public class EventActionEditViewPresenter : EntityEditViewPresenter<IEventActionEditView, EventAction>, IEventActionEditViewPresenter, IEventActionEditViewEvents
    {
        public EventActionEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Event_processing_rule;

        /// <summary>
        /// The service is resolved from the provider on every use; no reference to it is kept.
        /// </summary>
        private IEventLogProxyService EventLogs => Services.Data<IEventLogProxyService>();

        protected override EventAction GetEntity(int id) => EventLogs.GetEventActionById(id);

        protected override void FillControls(EventAction entity)
        {
            var view = DialogView;
            view.FillActions(EventActionInfos.All);
            view.FillCommunicationServers(Services.Data<ICommunicationServerProxyService>().GetAll());
            view.FillFilters(EventLogs.GetAllFilters());
            // The action's current operator links are passed along with the full operator list, so
            // the view can mark the operators already assigned.
            view.FillOperators(Services.Data<IOperatorProxyService>().GetAll(), entity.Operators);
            view.FillEventValidityTime(EventActionInfos.ValidityTimeItems);
            view.FillControls(entity);
            view.FillActionParameters(entity.Parameters);
            // The view takes a position in ValidityTimes, not a number of minutes. For example, 15
            // minutes gives index 4. A stored time that is not in the array gives -1 from
            // Array.IndexOf.
            view.SetEventValidityTime(Array.IndexOf(EventActionInfos.ValidityTimes, entity.EventValidityTime));
        }

        protected override void ReadControls(EventAction entity)
        {
            var view = DialogView;
            // Read replaces Operators with new links built from the selected IDs and this entity's
            // ID. It also recomputes DisplayDescription from the parameters: parameters a and b
            // with values 1 and 2 give "a: 1, b: 2".
            EventActionInfos.Read(entity, view.ActionName, view.IsActive, view.FilterID, view.EventValidityTime, view.CommunicationServerID, view.OperatorsIds, view.Parameters);
        }

        /// <summary>
        /// clientWins is passed to the service unchanged, along with both copies of the action.
        /// </summary>
        protected override void UpdateEntity(EventAction original, EventAction modified, bool clientWins) => EventLogs.UpdateEventAction(original, modified, clientWins);

        public void OnActionChanged() => DialogView.ClearParametersEdit();

        public void OnReloadActionParameters()
        {
        }
    }
}
