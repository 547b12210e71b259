/*
 * Edit form for an entry's comment: FillControls loads the whole entry, but the Comment getter
 * returns only the edited text.
 */
using Dratara.Domain.EventLog.Entities;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryCommentEditView : IEditView, IEventLogEntryCommentEditViewLocalizableElements
    {
        new IEventLogEntryCommentEditViewEvents EventsHandler { get; set; }
        void FillControls(EventLogEntry entry);
        string Comment { get; }
    }
}
