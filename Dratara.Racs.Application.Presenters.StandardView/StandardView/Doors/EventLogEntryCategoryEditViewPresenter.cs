/*
 * Backs the dialog that edits an event log entry category. GetEntity loads the category by id, and
 * FillControls passes it to the dialog. ReadControls copies the edited name, color and description
 * back and keeps the display fields equal to them. UpdateEntity sends the original and modified
 * copies through UpdateCategory.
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
    /// Edits an event log entry category's name, color and description.
    /// </summary>
    [ViewPresenter]
    public class EventLogEntryCategoryEditViewPresenter : EntityEditViewPresenter<IEventLogEntryCategoryEditView, EventLogEntryCategory>,
        IEventLogEntryCategoryEditViewEvents
    {
        public EventLogEntryCategoryEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.EventLogEntryCategory;

        /// <summary>
        /// Resolved from the server proxy on each access rather than held in a field.
        /// </summary>
        private IEventLogProxyService EventLogService
        {
            get { return Services.GetService<IServerProxy>().GetService<IEventLogProxyService>(); }
        }

        protected override EventLogEntryCategory GetEntity(int id)
        {
            return EventLogService.GetCategoryById(id);
        }

        protected override void FillControls(EventLogEntryCategory entity)
        {
            // Unlike the attendance zone editor, no pickers are filled first, so the entity is the
            // only thing the dialog receives.
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(EventLogEntryCategory entity)
        {
            // Name, Color and Description come from the dialog; every other field keeps the value
            // GetEntity loaded.
            entity.Name = DialogView.CategoryName;
            entity.Color = DialogView.Color;
            entity.Description = DialogView.Description;
            // the lists show a category by its display name and description
            entity.DisplayName = entity.Name;
            entity.DisplayDescription = entity.Description;
        }

        protected override void UpdateEntity(EventLogEntryCategory original, EventLogEntryCategory modified, bool clientWins)
        {
            // The original copy is sent along with the edited one, the same argument pairing the
            // concurrency presenter uses when it overwrites.
            EventLogService.UpdateCategory(original, modified);
        }
    }
}
