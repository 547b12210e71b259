/*
 * Turns registered terminal events into ZsrkEventElement records whose fields are all strings,
 * ready for the XML export. Timestamps are split into a date and a time part.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class ZsrkEventElementMapper
    {
        public ZsrkEventElement Map(ZsrkVirtualTerminalRegisteredEvent registeredEvent, string externalIdentifier)
        {
            return new ZsrkEventElement
            {
                CourtCode = registeredEvent.CourtCode,
                Date = registeredEvent.EventLogEntry.LoggedOn.ToString("yyyyMMdd"),
                Time = registeredEvent.EventLogEntry.LoggedOn.ToString("HHmmss"),
                PersonID = externalIdentifier,
                EventID = registeredEvent.ZsrkUid.ToString(),
                EventCode = registeredEvent.EventCode
            };
        }

        public IList<ZsrkEventElement> Map(IList<ZsrkVirtualTerminalRegisteredEvent> registeredEvents)
        {
            // An empty input gives a fresh empty list rather than running the projection.
            if (registeredEvents.Empty()) return new List<ZsrkEventElement>();

            // Each event supplies its own person id from its log entry's UserExternalIdentifier.
            return registeredEvents.Select(registeredEvent => new ZsrkEventElementMapper().Map(registeredEvent, registeredEvent.EventLogEntry.UserExternalIdentifier.ToString())).ToList();
        }
    }
}
