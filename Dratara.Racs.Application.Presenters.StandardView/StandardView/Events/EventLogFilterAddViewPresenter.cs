/*
 * A dialog that creates an event log filter. FillView fills the dialog through the shared
 * EventLogFilterScreen helper with the current session token, and it always lets the dialog open.
 * ReadEntity builds a new filter and lets the same helper copy the dialog's values into it.
 * InsertEntity sends the filter to the event log service and returns what InsertFilter returns.
 * The edit dialog reads its values through the same helper, so both dialogs write the same fields.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Adds an operator's event log filter: its name, time range and the criteria chosen.</summary>
    [ViewPresenter]
    public class EventLogFilterAddViewPresenter : EntityAddViewPresenter<IEventLogFilterAddView, EventLogFilter>,
        IEventLogFilterAddViewPresenter, IEventLogFilterAddViewEvents
    {
        public EventLogFilterAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.EventLogFilter;

        protected override bool FillView()
        {
            EventLogFilterScreen.Fill(DialogView, Services, CurrentSessionToken);
            return true;
        }

        protected override EventLogFilter ReadEntity()
        {
            var filter = new EventLogFilter();
            EventLogFilterScreen.Read(DialogView, filter);
            return filter;
        }

        protected override int InsertEntity(EventLogFilter entity)
        {
            // The int that InsertFilter returns is handed back to the base as the result of the
            // insert.
            return Services.GetService<IServerProxy>().GetService<IEventLogProxyService>().InsertFilter(entity);
        }

        /// <summary>The view shows the criteria of the source chosen itself; nothing is read again.</summary>
        public void OnSourceChanged()
        {
        }
    }
}
