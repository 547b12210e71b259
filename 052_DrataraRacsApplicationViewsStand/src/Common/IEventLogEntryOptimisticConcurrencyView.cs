/*
 * Extends the shared optimistic concurrency view for event log entries. In FillControls one call
 * receives the same entry in three states: orginal, current and stored. EventsHandler holds the
 * handler that receives this view's callbacks.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryOptimisticConcurrencyView : IOptimisticConcurrencyView, IEventLogEntryOptimisticConcurrencyViewLocalizableElements
    {
        IEventLogEntryOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(EventLogEntry orginal, EventLogEntry current, EventLogEntry stored);
    }
}
