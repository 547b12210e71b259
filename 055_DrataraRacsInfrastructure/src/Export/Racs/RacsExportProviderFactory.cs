/*
 * Holds the services both providers need and hands them to a new provider on every Create call. It
 * builds the list of offered providers from the event log export factory's formats plus one fixed
 * CSV entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Infrastructure.Data.Export.EventLog;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Infrastructure.Export.EventLog;

namespace Dratara.Racs.Infrastructure.Export.Racs
{
    /// <summary>
    /// The RACS export providers' factory that the application registers: the event log in the RCP Master format
    /// of the event log export (named and described as that format is), and the persons with their credentials in
    /// the RACS CSV file.
    /// </summary>
    public class RacsExportProviderFactory : IExportProviderFactory
    {
        /// <summary>
        /// Kept only to be passed on, except the event log export factory, which also supplies the
        /// format and its name.
        /// </summary>
        private readonly IEventLogProxyService _eventLogService;
        private readonly IEventLogExportFactory _eventLogExportFactory;
        private readonly IAccessUserPersonProxyService _personService;
        private readonly IAccessUserGroupProxyService _groupService;
        private readonly IAccessCredentialProxyService _credentialService;
        private readonly ICredentialAuthenticationFactorTypeProxyService _factorTypeService;
        private readonly IAuthorizationService _authorizationService;

        public RacsExportProviderFactory(IEventLogProxyService eventLogService, IEventLogExportFactory eventLogExportFactory,
            IAccessUserPersonProxyService personService, IAccessUserGroupProxyService groupService, IAccessCredentialProxyService credentialService,
            ICredentialAuthenticationFactorTypeProxyService factorTypeService, IAuthorizationService authorizationService)
        {
            _eventLogService = eventLogService;
            _eventLogExportFactory = eventLogExportFactory;
            _personService = personService;
            _groupService = groupService;
            _credentialService = credentialService;
            _factorTypeService = factorTypeService;
            _authorizationService = authorizationService;
        }

        /// <summary>
        /// Returns a fresh provider each time; nothing is cached, so two calls give two independent
        /// instances.
        /// </summary>
        public IExportProvider Create(ExportProviderType providerType)
        {
            switch (providerType)
            {
                case ExportProviderType.EventLog:
                    // The event log provider is always built with the RCP_MASTER export, whatever
                    // other formats the export factory knows.
                    return new EventLogExportProvider(_eventLogService, _eventLogExportFactory.Create(KnowFormats.RCP_MASTER));
                case ExportProviderType.RacsCsv:
                    return new RacsCsvExportProvider(_personService, _groupService, _credentialService, _factorTypeService, _authorizationService);
                default:
                    // Reached only by a value cast to ExportProviderType that names neither
                    // member.
                    throw new ArgumentException("Unknown export provider: " + providerType, "providerType");
            }
        }

        public IList<ExportProviderDescription> KnownProviders
        {
            get
            {
                // Builds a new list on each get. Example: if the export factory knows RCP_MASTER
                // and one other format, the list holds two entries, the EventLog one named and
                // described as RCP_MASTER, then RACS CSV; with no RCP_MASTER format, only RACS CSV
                // is offered.
                return _eventLogExportFactory.KnowFormats.Where(format => format.Key == KnowFormats.RCP_MASTER)
                    .Select(format => new ExportProviderDescription(ExportProviderType.EventLog, format.Name, format.Description))
                    .Concat(new[] { new ExportProviderDescription(ExportProviderType.RacsCsv, "RACS CSV",
                        "The persons with their groups, credentials and factors, as the RACS CSV import reads them.") })
                    .ToList();
            }
        }
    }
}
