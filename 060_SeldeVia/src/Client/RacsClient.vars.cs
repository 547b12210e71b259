/*
 * Holds the constructor and the shared fields: the settings passed in, the service clients that
 * Build assigns later, and the polling cancellation state.
 */
using System.Threading;
namespace SeldeVia.Client
{
    public partial class RacsClient : IRacsClient
    {
        #region Fields
        /// <summary>
        /// Set while GetAllRacsStates runs so that a second call returns at once.
        /// </summary>
        private bool _isUpdatingAllRacsStates;
        private readonly Configuration.SystemProperties _systemProperties;
        private ConfigurationQuery.ConfigurationQueryServiceClient _configurationQueryServiceClient;
        private CancellationTokenSource _cts;
        /// <summary>
        /// Guards swapping _cts in StartEventPolling.
        /// </summary>
        private readonly object _ctsLock = new object();
        private EventLogManagement.EventLogManagementServiceClient _eventLogManagementServiceClient;
        private SessionManagement.SessionManagementServiceClient _sessionManagementServiceClient;
        private SystemReporting.SystemReportingServiceClient _systemReportingServiceClient;
        private Communication.CommunicationServiceClient _communicationService;
        #endregion

        #region Constructors
        /// <summary>
        /// Only stores the settings; no service client exists until Build runs.
        /// </summary>
        public RacsClient(Configuration.SystemProperties systemProperties)
        {
            _systemProperties = systemProperties;
        }
        #endregion
    }
}
