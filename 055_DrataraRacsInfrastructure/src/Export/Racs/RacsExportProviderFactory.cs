using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Infrastructure.Data.Export.EventLog;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Infrastructure.Export.EventLog;

namespace Dratara.Racs.Infrastructure.Export.Racs
{
    /// <summary>
    /// The RACS export providers' factory that the application registers: the event log in the RCP Master format
    /// of the event log export, named and described as that format is.
    /// </summary>
    public class RacsExportProviderFactory : IExportProviderFactory
    {
        private readonly IEventLogProxyService _eventLogService;
        private readonly IEventLogExportFactory _eventLogExportFactory;

        public RacsExportProviderFactory(IEventLogProxyService eventLogService, IEventLogExportFactory eventLogExportFactory)
        {
            _eventLogService = eventLogService;
            _eventLogExportFactory = eventLogExportFactory;
        }

        public IExportProvider Create(ExportProviderType providerType)
        {
            switch (providerType)
            {
                case ExportProviderType.EventLog:
                    return new EventLogExportProvider(_eventLogService, _eventLogExportFactory.Create(KnowFormats.RCP_MASTER));
                default:
                    throw new ArgumentException("Unknown export provider: " + providerType, "providerType");
            }
        }

        public IList<ExportProviderDescription> KnownProviders
        {
            get
            {
                return _eventLogExportFactory.KnowFormats.Where(format => format.Key == KnowFormats.RCP_MASTER)
                    .Select(format => new ExportProviderDescription(ExportProviderType.EventLog, format.Name, format.Description))
                    .ToList();
            }
        }
    }
}
