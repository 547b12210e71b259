/*
 * Lists all event actions from the event log service and deletes them through it. Adding and
 * editing open the event action add and edit presenters through the presenter manager.
 * FillControls hands the view the action descriptions and every filter before the rows, so each
 * row can be shown with them.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The event actions: what the program does when an event that passes an action's filter is logged; the
    /// filters' names are shown for their IDs.
    /// </summary>
    [ViewPresenter]
    public class EventActionListViewPresenter : EntityListViewPresenter<IEventActionListView, EventAction>, IEventActionListViewEvents
    {
        public EventActionListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Event_processing_rule;

        private IEventLogProxyService EventLogs => Services.Data<IEventLogProxyService>();

        protected override IEnumerable<EventAction> GetEntities() => EventLogs.GetAllEventActions();

        protected override EventAction GetEntity(int id) => EventLogs.GetEventActionById(id);

        /// <summary>
        /// The action descriptions and filters are reloaded on every fill, not only the first one.
        /// </summary>
        protected override void FillControls(EventAction[] rows)
        {
            ListView.FillActionsInfo(EventActionInfos.All);
            ListView.FillFilters(EventLogs.GetAllFilters());
            ListView.FillControls(rows);
        }

        protected override void DeleteEntity(EventAction entity) => EventLogs.DeleteEventAction(entity);

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<IEventActionAddViewPresenter>();

        /// <summary>
        /// The edit presenter receives the row's ID as its run-parameter string, so row 12 is
        /// passed as "12". The add presenter receives no run parameter.
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IEventActionEditViewPresenter>(id.ToString());
    }
}
