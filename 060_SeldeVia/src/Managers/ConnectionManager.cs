/*
 * Keeps the VideoOS.Platform connection state in step with an IRacsClient by forwarding the
 * client's connected and disconnected events. Connect starts a background loop that calls the
 * client's Connect once a second until it reports connected. It then checks the license and, if
 * the result is "OK", loads all states and starts event polling.
 */
using SeldeVia.Client;
using System;
using System.Threading.Tasks;
using VideoOS.Platform.AccessControl.Plugin;

namespace SeldeVia.Managers
{
    public class ConnectionManager : ACConnectionManager
    {
        private const string TAG = "SeldeVia.ConnectionManager";

        private IRacsClient _racsClient;

        internal ConnectionManager(IRacsClient racsClient)
        {
            _racsClient = racsClient;

            // The handlers are subscribed once in the constructor, so every connected or
            // disconnected event the client raises is forwarded as a connection-state change.
            _racsClient.EventConnected += _client_Connected;
            _racsClient.EventDisconnected += _client_Disconnected;
        }

        public override ACUserCredentialsValidationResult ValidateUserCredentials(string username, string password)
        {
            try
            {
                // The try body only builds a success result, so any username and password are
                // accepted.
                return new ACUserCredentialsValidationResult(true);
            }
            catch (Exception ex)
            {
                ACUtil.Log(true, TAG, "Error validating user credentials: " + ex.Message);
                return new ACUserCredentialsValidationResult(false);
            }
        }

        public override void Connect()
        {
            // Returns at once. The retry loop runs on the thread pool, and its outcome shows only
            // through the events and the log.
            Task.Run(TryConnect);
        }

        private async Task TryConnect()
        {
            // The loop has no attempt limit or cancellation. It exits only when IsConnected is
            // true, waiting 1000 ms between attempts.
            while (true)
            {
                if (!_racsClient.IsConnected)
                {
                    _racsClient.Connect();
                }
                if (_racsClient.IsConnected)
                {
                    break;
                }
                await Task.Delay(1000);
            }

            if (_racsClient.IsConnected)
            {
                var licenseStatus = _racsClient.GetRacsLicenseStatus();
                // On a license failure the connection stays open, but states aren't loaded and
                // polling isn't started.
                if (licenseStatus != "OK")
                {
                    ACUtil.Log(true, TAG, "Missing license : " + licenseStatus);
                    return;
                }
                // All states are loaded before event polling begins.
                _racsClient.GetAllRacsStates();
                _racsClient.StartEventPolling();
            }
        }

        public override void Disconnect()
        {
            _racsClient.Disconnect();
        }

        private void _client_Connected(object sender, EventArgs e)
        {
            FireACSystemConnectionStateChanged(true);
        }
        private void _client_Disconnected(object sender, EventArgs e)
        {
            FireACSystemConnectionStateChanged(false);
        }
    }
}
