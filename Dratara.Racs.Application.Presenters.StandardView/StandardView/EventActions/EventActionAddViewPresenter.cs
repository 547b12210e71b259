/*
 * Collects a new event action in the add dialog and stores it through the event log service.
 * FillView loads the dialog's choice lists from the communication server, event log and operator
 * services. When the dialog is confirmed, ReadEntity copies the dialog values into a fresh
 * EventAction through EventActionInfos.Read, and InsertEntity hands that action to the service.
 * Choosing another action empties the parameters editor.
 */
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
    /// Adds an event action: its action and parameters, the filter the events must pass, how long an event
    /// still runs it, and the communication server or operators that run it.
    /// </summary>
    [ViewPresenter]
    public class EventActionAddViewPresenter : EntityAddViewPresenter<IEventActionAddView, EventAction>, IEventActionAddViewPresenter, IEventActionAddViewEvents
    {
        public EventActionAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The event action edit and list presenters return the same code, so all three screens
        /// belong to one system object.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Event_processing_rule;

        protected override bool FillView()
        {
            // The fills run inside Try, and its result becomes FillView's result, so a failing
            // service call yields false instead of throwing.
            return this.Try(() =>
            {
                var view = DialogView;
                view.FillControls(EventActionInfos.All);
                view.FillCommunicationServers(Services.Data<ICommunicationServerProxyService>().GetAll());
                view.FillFilters(Services.Data<IEventLogProxyService>().GetAllFilters());
                view.FillOperators(Services.Data<IOperatorProxyService>().GetAll());
                view.FillEventValidityTime(EventActionInfos.ValidityTimeItems);
            });
        }

        protected override EventAction ReadEntity()
        {
            var view = DialogView;
            var action = new EventAction();
            // Read overwrites the action's fields from the dialog and turns a null operator or
            // parameter list into an empty one. The operator links take the ID that a freshly
            // created EventAction has before insertion.
            EventActionInfos.Read(action, view.ActionName, view.IsActive, view.FilterID, view.EventValidityTime, view.CommunicationServerID, view.OperatorsIds, view.Parameters);
            return action;
        }

        /// <summary>
        /// The action is inserted as ReadEntity built it, together with its operator links and
        /// parameters.
        /// </summary>
        protected override int InsertEntity(EventAction entity) => Services.Data<IEventLogProxyService>().InsertEventAction(entity);

        /// <summary>
        /// Parameters entered for the previous action are cleared so they are not saved under the
        /// newly chosen one.
        /// </summary>
        public void OnActionChanged() => DialogView.ClearParametersEdit();

        public void OnReloadActionParameters()
        {
        }
    }
}
