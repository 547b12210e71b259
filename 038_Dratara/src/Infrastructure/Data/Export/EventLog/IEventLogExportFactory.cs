/*
 * Creates an exporter from a format name and lists the formats it accepts.
 */
using System.Collections.Generic;

namespace Dratara.Infrastructure.Data.Export.EventLog
{
    public interface IEventLogExportFactory
    {
        IEventLogExport Create(string formatName);
        IList<EventLogExportFormat> KnowFormats { get; }
    }
}
