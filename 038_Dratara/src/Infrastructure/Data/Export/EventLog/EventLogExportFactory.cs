/*
 * Turns a format name into the matching exporter and lists the formats that can be offered for
 * selection. Only one format is currently recognised.
 */
using System;
using System.Collections.Generic;
using Dratara.Infrastructure.Data.Export.EventLog.Localization;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Infrastructure.Data.Export;

namespace Dratara.Infrastructure.Data.Export.EventLog
{
    public class KnowFormats
    {
        public const string RCP_MASTER = "RCP_MASTER";
    }

    public class EventLogExportFactory : IEventLogExportFactory
    {
        public IEventLogExport Create(string formatName)
        {
            // Matching is exact and case-sensitive. Any other name, including null, throws an
            // ArgumentException whose message is the localized text followed by the name.
            switch (formatName)
            {
                // The global:: prefix is needed because this class's KnowFormats property hides
                // the KnowFormats class with the same name.
                case global::Dratara.Infrastructure.Data.Export.EventLog.KnowFormats.RCP_MASTER:
                    return new RcpMasterEventLogExport();
                default:
                    throw new ArgumentException("{0}: {1}".FormatWith(
                        EventLogExportFormatsLocalization.UnknownFormatMessage, formatName));
            }
        }

        public IList<EventLogExportFormat> KnowFormats
        {
            get
            {
                // A new list is built on every read, so a caller that changes it does not affect
                // later reads.
                return new List<EventLogExportFormat>
                       	{
                       		new EventLogExportFormat(
                       			global::Dratara.Infrastructure.Data.Export.EventLog.KnowFormats.RCP_MASTER,
                       			EventLogExportFormatsLocalization.RCP_Master_FormatName,
                       			EventLogExportFormatsLocalization.RCP_Master_FormatDescription)
                       	};
            }
        }
    }
}
