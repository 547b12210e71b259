/*
 * Builds WCF clients for the RACS services from a host name and port. Each of the four HTTP
 * clients builds an endpoint URI from a fixed service name and is created on the BasicHttpBinding
 * it is given. All except the session management client also get a TaskOperationEndpointBehavior
 * added to their endpoint. GetRacsServicesBinding provides an unsecured text binding with large
 * quotas that suits these methods. The license service is reached over net.tcp instead, with its
 * own binding and a channel factory.
 */
using SeldeVia.Communication;
using SeldeVia.ConfigurationQuery;
using SeldeVia.EventLogManagement;
using SeldeVia.LicenseManagementService;
using SeldeVia.SessionManagement;
using SeldeVia.SystemReporting;
using System;
using System.ServiceModel;

namespace SeldeVia.Client
{
    internal static class RacsConnectionBulider {
        /// <summary>
        /// Unlike the other HTTP clients, this one gets no TaskOperationEndpointBehavior and is
        /// returned with only the binding and endpoint it was given.
        /// </summary>
        public static SessionManagementServiceClient GetSessionManagementServiceClient(BasicHttpBinding binding, string address, int port) {
            var endpointAddress = GetRacsServiceEndpointAddress("SessionManagement", address, port);
            var result = new SessionManagementServiceClient(binding, endpointAddress);
            return result;
        }

        public static ConfigurationQueryServiceClient GetConfigurationQueryServiceClient(BasicHttpBinding binding, string address, int port) {
            var endpointAddress = GetRacsServiceEndpointAddress("ConfigurationQuery", address, port);
            var result = new ConfigurationQueryServiceClient(binding, endpointAddress);
            result.Endpoint.Behaviors.Add(new TaskOperationEndpointBehavior());
            return result;
        }

        public static EventLogManagementServiceClient GetEventLogManagementServiceClient(BasicHttpBinding binding, string address, int port) {
            var endpointAddress = GetRacsServiceEndpointAddress("EventLogManagement", address, port);
            var result = new EventLogManagementServiceClient(binding, endpointAddress);
            result.Endpoint.Behaviors.Add(new TaskOperationEndpointBehavior());
            return result;
        }

        public static SystemReportingServiceClient GetSystemReportingServiceClient(BasicHttpBinding binding, string address, int port) {
            var endpointAddress = GetRacsServiceEndpointAddress("SystemReporting", address, port);
            var result = new SystemReportingServiceClient(binding, endpointAddress);
            result.Endpoint.Behaviors.Add(new TaskOperationEndpointBehavior());
            return result;
        }

        public static CommunicationServiceClient GetCommunicationServiceClient(BasicHttpBinding binding, string address, int port) {
            var endpointAddress = GetRacsServiceEndpointAddress("Communication", address, port);
            var result = new CommunicationServiceClient(binding, endpointAddress);
            result.Endpoint.Behaviors.Add(new TaskOperationEndpointBehavior());
            return result;
        }

        /// <summary>
        /// Every HTTP endpoint uses the plain http scheme on the given host and port, with the
        /// service name as the only path segment and a trailing slash. For example, a port of 8080
        /// and the name Communication give the path /Communication/ on port 8080.
        /// </summary>
        private static EndpointAddress GetRacsServiceEndpointAddress(string apiKey, string address, int port) {
            var uri = new UriBuilder("http", address, port, $"/{apiKey}/").Uri;
            var result = new EndpointAddress(uri);
            return result;
        }

        /// <summary>
        /// Uses no security and text encoding. The receive size and every reader quota are raised
        /// to int.MaxValue so large replies are not rejected by the default limits. The buffer pool
        /// is capped at 512 KiB, and opening or closing a channel times out after one minute.
        /// </summary>
        public static BasicHttpBinding GetRacsServicesBinding() {
            var result = new BasicHttpBinding(BasicHttpSecurityMode.None)
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferPoolSize = 512 * 1024,
                ReaderQuotas =
                {
                    MaxArrayLength = int.MaxValue,
                    MaxBytesPerRead = int.MaxValue,
                    MaxNameTableCharCount = int.MaxValue,
                    MaxDepth = int.MaxValue,
                    MaxStringContentLength = int.MaxValue
                },
                CloseTimeout = TimeSpan.FromMinutes(1),
                OpenTimeout = TimeSpan.FromMinutes(1),
                UseDefaultWebProxy = true,
                MessageEncoding = WSMessageEncoding.Text
            };

            return result;
        }

        /// <summary>
        /// Reaches the license service over net.tcp instead of HTTP and returns a raw channel typed
        /// as the service interface, not a generated client.
        /// </summary>
        public static ILicenseManagementService GetLicenseManagementServiceClient(string address, int port) {
            var endpointAddress = new EndpointAddress(new Uri($"net.tcp://{address}:{port}/LicenseManagementService"));
            // Idle receive time may reach 24 days, while each call is limited to one minute
            // through the OperationTimeout set below. Reader depth stays at 32.
            var binding = new NetTcpBinding(SecurityMode.None)
            {
                ReceiveTimeout = TimeSpan.FromDays(24)
            };
            ((NetTcpBinding)binding).MaxBufferSize = 512 * 1024;
            ((NetTcpBinding)binding).MaxBufferPoolSize = 512 * 1024;
            ((NetTcpBinding)binding).MaxReceivedMessageSize = int.MaxValue;
            ((NetTcpBinding)binding).ReaderQuotas.MaxStringContentLength = int.MaxValue;
            ((NetTcpBinding)binding).ReaderQuotas.MaxDepth = 32;

            var factory = new ChannelFactory<ILicenseManagementService>(binding, endpointAddress);
            var result = factory.CreateChannel();

            (result as IContextChannel).OperationTimeout = TimeSpan.FromMinutes(1);

            return result;
        }
    }
}
