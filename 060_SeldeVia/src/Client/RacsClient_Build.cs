/*
 * Prepares the client for use: it picks the language, forms ServerId from address and port,
 * creates every service client on one shared binding, then attaches a single endpoint behavior
 * instance to four of them. It must run before Connect or any query, since those use the clients
 * it assigns.
 */
using SeldeVia.Constants;
using SeldeVia.EventLogManagement;
using SeldeVia.SessionManagement;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace SeldeVia.Client
{
    public partial class RacsClient : IRacsClient
    {
        #region Interface Method(s)
        public void Build()
        {
            CurrentLanguage = SetLanguage(_systemProperties.Language);
            // Example: address "host" and port 80 give "SERVER_host_80".
            ServerId = $"SERVER_{_systemProperties.Address}_{_systemProperties.Port}";
            
            var basicHttpBinding = RacsConnectionBulider.GetRacsServicesBinding();

            _sessionManagementServiceClient = RacsConnectionBulider.GetSessionManagementServiceClient(basicHttpBinding, _systemProperties.Address, _systemProperties.Port);
            _configurationQueryServiceClient = RacsConnectionBulider.GetConfigurationQueryServiceClient(basicHttpBinding, _systemProperties.Address, _systemProperties.Port);
            _eventLogManagementServiceClient = RacsConnectionBulider.GetEventLogManagementServiceClient(basicHttpBinding, _systemProperties.Address, _systemProperties.Port);
            _systemReportingServiceClient = RacsConnectionBulider.GetSystemReportingServiceClient(basicHttpBinding, _systemProperties.Address, _systemProperties.Port);
            _communicationService = RacsConnectionBulider.GetCommunicationServiceClient(basicHttpBinding, _systemProperties.Address, _systemProperties.Port);

            // The communication client used for remote commands is the only client created above
            // that does not get this behavior.
            IntegrationServiceClientEndpointBehavior serviceClientEndpointBehavior = new IntegrationServiceClientEndpointBehavior("MILESTONE");
            _sessionManagementServiceClient.Endpoint.Behaviors.Add(serviceClientEndpointBehavior);
            _configurationQueryServiceClient.Endpoint.Behaviors.Add(serviceClientEndpointBehavior);
            _eventLogManagementServiceClient.Endpoint.Behaviors.Add(serviceClientEndpointBehavior);
            _systemReportingServiceClient.Endpoint.Behaviors.Add(serviceClientEndpointBehavior);
        }
        #endregion

        #region Helper Method(s)
        /// <summary>
        /// Matching ignores case, so "pl" selects PL; any other value, including an empty string,
        /// falls back to ENG, and a null value throws.
        /// </summary>
        private Language SetLanguage(string language)
        {
            switch (language.ToUpper())
            {
                case "ENG":
                    return Language.ENG;
                case "PL":
                    return Language.PL;
            }

            return Language.ENG;
        }
        #endregion
    }
}
