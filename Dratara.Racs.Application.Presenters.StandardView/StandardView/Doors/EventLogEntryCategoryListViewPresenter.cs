/*
 * Backs the list of event log entry categories. GetEntities loads all categories, and GetEntity
 * reloads one by id. FillControls passes the array to the view unchanged. DeleteEntity removes a
 * category through the event log proxy service. The add and edit dialogs are constructed directly
 * with new, and the view's selection event is forwarded to the base presenter.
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
    /// The categories the event log's entries are sorted into: add, edit, delete.
    /// </summary>
    [ViewPresenter]
    public class EventLogEntryCategoryListViewPresenter : EntityListViewPresenter<IEventLogEntryCategoryListView, EventLogEntryCategory>,
        IEventLogEntryCategoryListViewEvents
    {
        public EventLogEntryCategoryListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.EventLogEntryCategory;

        private IEventLogProxyService EventLogService
        {
            get { return Services.GetService<IServerProxy>().GetService<IEventLogProxyService>(); }
        }

        protected override IEnumerable<EventLogEntryCategory> GetEntities()
        {
            // Returns every category the service reports, with no filtering here.
            return EventLogService.GetAllCategories();
        }

        protected override EventLogEntryCategory GetEntity(int id)
        {
            return EventLogService.GetCategoryById(id);
        }

        protected override void FillControls(EventLogEntryCategory[] entities)
        {
            // No decoration step, so the view gets the categories as the service returned them.
            ListView.FillControls(entities);
        }

        protected override void DeleteEntity(EventLogEntryCategory entity)
        {
            EventLogService.DeleteCategory(entity, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // Built with null run parameters, while the edit dialog below receives an id string.
            return new EventLogEntryCategoryAddViewPresenter(Services, null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The row id is handed to the edit presenter as its run-parameter string.
            return new EventLogEntryCategoryEditViewPresenter(Services, id.ToString());
        }

        public void OnSelectionChanged()
        {
            // Routes the view's selection-changed event into the base presenter's
            // OnSelectedRowChanged.
            OnSelectedRowChanged();
        }
    }
}
