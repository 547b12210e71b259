/*
 * Builds one text export of event log entries as a header, a body and a footer joined by newlines.
 * Subclasses must format each entry and may override the header or footer, which are empty by
 * default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Infrastructure.Data.Export.EventLog
{
    public abstract class AbstractEventLogExporter : IEventLogExport
    {
        public abstract string SupportedFormatsFilter { get; }

        protected abstract string ExportEntry(EventLogEntry entry);

        public virtual string Export(IEnumerable<EventLogEntry> entries)
        {
            string header = CreateHeader();
            string body = CreateBody(entries);
            string footer = CreateFooter();

            // The newlines are added even when a part is empty, so the default empty header still
            // gives a leading newline. The body already ends with its own newline from AppendLine.
            return header + Environment.NewLine + body + Environment.NewLine + footer;
        }

        protected virtual string CreateHeader()
        {
            return string.Empty;
        }

        protected virtual string CreateBody(IEnumerable<EventLogEntry> entries)
        {
            var resultBuilder = new System.Text.StringBuilder();
            
            // A null or empty sequence gives an empty body instead of throwing.
            if (entries != null && entries.Any())
            {
                entries.ForEach(entry => resultBuilder.AppendLine(ExportEntry(entry)));
            }
            
            return resultBuilder.ToString();
        }

        protected virtual string CreateFooter()
        {
            return string.Empty;
        }
    }
}
