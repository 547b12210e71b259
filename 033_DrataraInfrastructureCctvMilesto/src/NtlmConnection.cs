/*
 * Opens and keeps a session with the Milestone management server's ServerCommandService over WCF.
 * The constructor builds the service address from the login data and picks a binding by
 * authentication type: Windows message security for the two Windows types, and HTTP Basic with
 * transport security for every other type. Login obtains a token and starts a one-shot timer that
 * logs in again shortly before the token expires; each renewal arms the next timer. Logout ends
 * the token, closes the channel and stops renewal. GetConfiguration needs the token, so it must
 * run after Login.
 */
using System;
using System.Globalization;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Text;
using System.Threading;
using System.Xml;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Cctv.Milestone.ServerCommandService;

namespace Dratara.Infrastructure.Cctv.Milestone
{
    public class NtlmConnection
    {
        public static class SpnFactory
        {
            private const string SpnTemplate = "VideoOS/{0}:{1}";
            private static string _localHostFqdn;

            public static string GetSpn(Uri serverUri)
            {
                if (serverUri == null)
                {
                    throw new ArgumentNullException("serverUri");
                }

                string hostName = serverUri.Host;
                if (hostName.Equals("localhost", StringComparison.OrdinalIgnoreCase))
                {
                    if (string.IsNullOrEmpty(_localHostFqdn))
                    {
                        _localHostFqdn = Dns.GetHostEntry("localhost").HostName;
                    }

                    hostName = _localHostFqdn;
                }

                return string.Format(CultureInfo.InvariantCulture, SpnTemplate, hostName, serverUri.Port);
            }
        }

        public Dratara.Infrastructure.Cctv.Milestone.ServerCommandService.ConfigurationInfo ConfigurationInfo_CServer;
        private Timer _tokenExpireTimer;

        public ServerCommandServiceClient CServer { get; private set; }

        public LoginInfoObject CurrentLoginInfo { get; private set; }

        /// <summary>
        /// Identifies this connection to the server in every Login and Logout call and stays fixed
        /// for the object's lifetime.
        /// </summary>
        private readonly Guid _thisInstance = Guid.NewGuid();
        private int _port;

        public NtlmConnection(CctvLoginData cctvLoginData)
        {
            InitServerCommandServiceClient(cctvLoginData);
        }

        private void InitServerCommandServiceClient(CctvLoginData cctvLoginData)
        {
            Uri uri = GetUri(cctvLoginData);

            // WindowsBasic and WindowsNtlm share the WS binding; any other type uses the Basic
            // binding.
            if (cctvLoginData.CctvAuthentication == CctvAuthenticationType.WindowsBasic || cctvLoginData.CctvAuthentication == CctvAuthenticationType.WindowsNtlm)
            {
                CreateServerCommandServiceClient(uri, cctvLoginData);
            }
            else
            {
                CreateServerCommandServiceClientBasic(uri, cctvLoginData);
 
            }
        }

        private Uri GetUri(CctvLoginData cctvLoginData)
        {
            string cctvServerAddress = cctvLoginData.Address.StartsWith("http://") ? cctvLoginData.Address.Substring("http://".Length) : cctvLoginData.Address;
            _port = cctvLoginData.Port;
            string protocol = "http";
            if (_port == 443)
            {
                protocol += "s";
            }

            return new Uri($"{protocol}://{cctvServerAddress}:{_port}/ManagementServer/ServerCommandService.svc");
        }

        private void CreateServerCommandServiceClient(Uri uri, CctvLoginData cctvLoginData)
        {
            Binding binding = GetWshHttpBinding();
            EndpointAddress endpointAddress = new EndpointAddress(uri);
            CServer = new ServerCommandServiceClient(binding, endpointAddress);

            // Only WindowsBasic sets an explicit Windows user and password; WindowsNtlm leaves the
            // client credential unset.
            if (cctvLoginData.CctvAuthentication == CctvAuthenticationType.WindowsBasic)
            {
                CServer.ClientCredentials.Windows.ClientCredential.UserName = cctvLoginData.User;
                CServer.ClientCredentials.Windows.ClientCredential.Password = cctvLoginData.Password;

            }
        }

        private static Binding GetWshHttpBinding()
        {
            // Uses message security with Windows credentials, and raises quotas and message sizes
            // to their maximum so that large configuration replies fit.
            return new WSHttpBinding
                   {
                       ReaderQuotas = XmlDictionaryReaderQuotas.Max,
                       MaxReceivedMessageSize = Int32.MaxValue,
                       MaxBufferPoolSize = Int32.MaxValue,
                       Security =
                               {
                                   Message =
                                       {
                                           ClientCredentialType = MessageCredentialType.Windows
                                       }
                               }
                   };
        }

        private void CreateServerCommandServiceClientBasic(Uri uri,
                                                               CctvLoginData cctvLoginData)
        {
            Binding binding = GetBasicHttpBinding();
            EndpointAddress endpointAddress = new EndpointAddress(uri,
                EndpointIdentity.CreateSpnIdentity(SpnFactory.GetSpn(uri)));
            CServer = new ServerCommandServiceClient(binding, endpointAddress);
            CServer.ClientCredentials.UserName.UserName = "[BASIC]\\" + cctvLoginData.User;
            CServer.ClientCredentials.UserName.Password = cctvLoginData.Password;

            // Opens the channel, then polls every 5 ms while it is still Opening, for at most
            // 1,000,000 ticks (100 ms). It carries on even if the channel has not opened by then.
            CServer.Open();
            long endOpenWaitTime = DateTime.Now.Ticks + 1000000;
            while (DateTime.Now.Ticks < endOpenWaitTime && CServer.State == CommunicationState.Opening)
            {
                Thread.Sleep(5);
            }
        }

        private static Binding GetBasicHttpBinding()
        {
            // Transport security requires an https address, which GetUri produces only for port
            // 443. Sizes are raised to Int32.MaxValue, and the VideoOS.ConfigurationAPI namespace
            // is used.
            return new BasicHttpBinding
                   {
                       ReaderQuotas =
                               {
                                   MaxStringContentLength=Int32.MaxValue
                               },
                       MaxReceivedMessageSize = Int32.MaxValue,
                       MaxBufferSize = Int32.MaxValue,
                       MaxBufferPoolSize = Int32.MaxValue,
                       HostNameComparisonMode = HostNameComparisonMode.StrongWildcard,
                       MessageEncoding = WSMessageEncoding.Text,
                       TextEncoding = Encoding.UTF8,
                       UseDefaultWebProxy = true,
                       AllowCookies = false,
                       Namespace = "VideoOS.ConfigurationAPI",
                       Security =
                               {
                                   Mode = BasicHttpSecurityMode.Transport,
                                   Transport =
                                       {
                                           ClientCredentialType =
                                               HttpClientCredentialType.Basic
                                       }
                               }
                   };
        }


        public void Login()
        {
            // Empty on the first login; on renewal, the current token is sent back to the server.
            string shortToken = "";
            if (CurrentLoginInfo != null)
            {
                shortToken = CurrentLoginInfo.Token;
            }
            var loginResult = CServer.Login(_thisInstance, shortToken);

            CurrentLoginInfo = new LoginInfoObject(loginResult);

            var timeToLive = CurrentLoginInfo.TimeToLive.TotalMilliseconds;
            // When the token lives longer than 60 s, the timer fires 30 s early. For example,
            // 3,600,000 ms becomes 3,570,000 ms, while 45,000 ms stays 45,000 ms.
            timeToLive = timeToLive > 60000 ? timeToLive - 30000 : timeToLive;
            // One-shot timer with an infinite period. TokenExpireTimer_Callback calls Login again,
            // and that call arms the next timer.
            _tokenExpireTimer = new Timer(TokenExpireTimer_Callback, null, (int) timeToLive,
                Timeout.Infinite);
        }


        public void Logout()
        {
            // Nothing to do when not logged in, so repeated Logout calls simply return.
            if (CurrentLoginInfo == null)
            {
                return;
            }
            CServer.Logout(_thisInstance, CurrentLoginInfo.Token);
            CurrentLoginInfo = null;
            // Close can throw on a faulted channel, in which case Abort tears the channel down
            // without the graceful shutdown.
            try
            {
                CServer.Close();
            }
            catch
            {
                CServer.Abort();
            }
            CancelCallbackTimer();
        }

        public void GetConfiguration(string token)
        {
            ConfigurationInfo_CServer = CServer.GetConfiguration(token);
        }

        /// <summary>
        /// Runs on a thread-pool thread. If renewal fails, the timer is cancelled and no further
        /// renewal is attempted, so the last token is left to expire.
        /// </summary>
        private void TokenExpireTimer_Callback(object state)
        {
            try
            {
                Login();
            }
            catch (Exception)
            {
                CancelCallbackTimer();
            }
        }

        private void CancelCallbackTimer()
        {
            _tokenExpireTimer?.Dispose();
            _tokenExpireTimer = null;
        }
    }
}
