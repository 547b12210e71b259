/*
 * Backs the dialog that creates an event log entry category. ReadEntity builds the category from
 * the dialog's name, color and description. InsertEntity stores it through the event log proxy
 * service's InsertCategory and returns the service's int result to the base add presenter.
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
    /// Adds an event log entry category: its name, color and description.
    /// </summary>
    [ViewPresenter]
    public class EventLogEntryCategoryAddViewPresenter : EntityAddViewPresenter<IEventLogEntryCategoryAddView, EventLogEntryCategory>,
        IEventLogEntryCategoryAddViewEvents
    {
        public EventLogEntryCategoryAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Every event log category presenter in this set returns this same code.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.EventLogEntryCategory;

        /// <summary>
        /// Each typed text is written to both its stored field and its display field, so the two
        /// pairs start equal.
        /// </summary>
        protected override EventLogEntryCategory ReadEntity()
        {
            // the lists show a category by its display name and description
            return new EventLogEntryCategory { Name = DialogView.CategoryName, DisplayName = DialogView.CategoryName, Color = DialogView.Color,
                Description = DialogView.Description, DisplayDescription = DialogView.Description };
        }

        protected override int InsertEntity(EventLogEntryCategory entity)
        {
            // The proxy service is resolved on each call; the class holds no reference to it.
            return Services.GetService<IServerProxy>().GetService<IEventLogProxyService>().InsertCategory(entity);
        }
    }
}
