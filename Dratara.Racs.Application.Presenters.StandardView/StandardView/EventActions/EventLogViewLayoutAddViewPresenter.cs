/*
 * ReadEntity pairs the name typed in the dialog with the Layout bytes this presenter already
 * holds, and InsertEntity stores the result through the event log service.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a layout of the event log list (Layout, as the list gives it) under the name the operator enters.
    /// </summary>
    [ViewPresenter]
    public class EventLogViewLayoutAddViewPresenter : EntityAddViewPresenter<IEventLogViewLayoutAddView, EventLogViewLayout>, IEventLogViewLayoutAddViewEvents
    {
        public EventLogViewLayoutAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.EventLog;

        /// <summary>
        /// The opener sets this before showing the dialog; the event log list sets it from its
        /// current layout. If it is left unset, the entity is built with a null Layout.
        /// </summary>
        public byte[] Layout { get; set; }

        protected override EventLogViewLayout ReadEntity() => new EventLogViewLayout { DisplayName = DialogView.EventLogViewName, Layout = Layout };

        protected override int InsertEntity(EventLogViewLayout entity) => Services.Data<IEventLogProxyService>().InsertEventLogViewLayout(entity);
    }
}
