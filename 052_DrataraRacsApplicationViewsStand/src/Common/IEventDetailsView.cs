/*
 * Read-only details screen for one event definition, built on the shared details-view contract
 * plus its localizable captions. A presenter pushes the event and its lookup lists in through the
 * Fill methods, and switches the notify section with ShowNotifyOptions or HideNotifyOptions.
 */
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventDetailsView : IDetailsView, IEventDetailsViewLocalizableElements
    {
        /// <summary>
        /// Hides the base handler with the event-specific type, so callbacks include OnTestCommand.
        /// </summary>
        new IEventDetailsViewEvents EventsHandler { get; set; }
        void FillControls(Event theEvent);
        void FillCategories(IList<EventLogEntryCategory> categories);
        void FillEventSeverities(IList<ListItem> severities);
        void FillEventNotifyLevels(IList<ListItem> levels);
        void FillTimeDurations(IList<KeyValuePair<int, string>> timeDurations);
        void FillEventNotifySchedules(IList<Schedule> schedules);
        /// <summary>
        /// The only value read back from this view; every other member pushes data in.
        /// </summary>
        int EventCode { get; }
        void ShowNotifyOptions(bool allowNotifyFilter, bool allowNotifySchedule);
        void HideNotifyOptions();
    }
}
