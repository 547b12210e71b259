/*
 * Optimistic-concurrency view for events. It receives three versions of one event and takes the
 * category and severity lists its grid needs.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventOptimisticConcurrencyView : IOptimisticConcurrencyView,IEventOptimisticConcurrencyViewLocalizableElements
    {
        IEventOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        /// <summary>
        /// The three arguments are the original, current and stored versions of one event, in that
        /// order.
        /// </summary>
        void FillControls(Event orginal, Event current, Event stored);
        void FillCategoryGridColumn(IList<EventLogEntryCategory> categories);
        void FillEventSeverities(IList<ListItem> severities);
    }
}
