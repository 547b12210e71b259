/*
 * Optimistic-concurrency conflict view for log categories, narrowing the handler type and adding
 * one fill method that takes three versions.
 */
using Dratara.Domain.EventLog.Entities;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryCategoryOptimisticConcurrencyView : IOptimisticConcurrencyView, IEventLogCategoryOptimisticConcurrencyViewLocalizableElements
    {
        new IEventLogEntryCategoryOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Parameter order is the originally loaded version, the current one and the stored one;
        /// swapping them would mislabel the versions.
        /// </summary>
        void FillControls(EventLogEntryCategory orginal, EventLogEntryCategory current, EventLogEntryCategory stored);
    }
}
