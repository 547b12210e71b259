/*
 * Edit form for one log category: FillControls loads the entity, and the three getters return the
 * edited name, the optional colour and the description.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryCategoryEditView : IEditView, IEventLogCategoryEditViewLocalizableElements
    {
        new IEventLogEntryCategoryEditViewEvents EventsHandler { get; set; }
        void FillControls(EventLogEntryCategory eventLogEntryCategory);
        string CategoryName { get; }
        int? Color { get; }
        string Description { get; }
    }
}
