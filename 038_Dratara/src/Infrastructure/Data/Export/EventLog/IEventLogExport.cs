/*
 * Turns event log entries into one export string and exposes a filter string of supported file
 * types.
 */
using System.Collections.Generic;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Infrastructure.Data.Export.EventLog
{
    public interface IEventLogExport
    {
        string Export(IEnumerable<EventLogEntry> entries);
        string SupportedFormatsFilter { get; }
    }
}
