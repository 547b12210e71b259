using System.IO;
using Dratara.Infrastructure.Data.Export.EventLog;
using Dratara.Racs.Application.Services.Data;

namespace Dratara.Racs.Infrastructure.Export.EventLog
{
    /// <summary>
    /// Writes the whole event log, newest entry first, to the file in one of the event log export's formats. The
    /// event log has no card factor values, so the factor value format changes nothing.
    /// </summary>
    public class EventLogExportProvider : IExportProvider
    {
        private readonly IEventLogProxyService _eventLogService;
        private readonly IEventLogExport _eventLogExport;

        public EventLogExportProvider(IEventLogProxyService eventLogService, IEventLogExport eventLogExport)
        {
            _eventLogService = eventLogService;
            _eventLogExport = eventLogExport;
        }

        public string SupportedFormatsFilter
        {
            get { return _eventLogExport.SupportedFormatsFilter; }
        }

        public void Export(string destinationFilePath, bool isFactorHexValueFormat)
        {
            File.WriteAllText(destinationFilePath, _eventLogExport.Export(_eventLogService.GetEntries(null)));
        }
    }
}
