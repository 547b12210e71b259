/*
 * Shows a read-only summary of one event log entry category. GetEntity fetches the category by the
 * id the base details presenter supplies, and FillControls passes the whole entity to the details
 * view.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The details of the focused event log entry category.
    /// </summary>
    [ViewPresenter]
    public class EventLogEntryCategoryDetailsViewPresenter : EntityDetailsViewPresenter<IEventLogEntryCategoryDetailsView, EventLogEntryCategory>,
        IEventLogEntryCategoryDetailsViewEvents
    {
        public EventLogEntryCategoryDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.EventLogEntryCategory;

        protected override EventLogEntryCategory GetEntity(int id)
        {
            // Goes through GetCategoryById on the event log proxy service, the same lookup the
            // edit and list presenters use.
            return Services.GetService<IServerProxy>().GetService<IEventLogProxyService>().GetCategoryById(id);
        }

        protected override void FillControls(EventLogEntryCategory entity)
        {
            // The entity is passed as it is, and the view chooses what to show.
            DetailsView.FillControls(entity);
        }
    }
}
