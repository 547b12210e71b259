/*
 * Read-only details view for one log category, filled from a single category entity and localized
 * through its own caption set.
 */
using Dratara.Domain.EventLog.Entities;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryCategoryDetailsView : IDetailsView, IEventLogCategoryDetailsViewLocalizableElements
    {
        new IEventLogEntryCategoryDetailsViewEvents EventsHandler { get; set; }
        void FillControls(EventLogEntryCategory eventLogEntryCategory);
    }
}
